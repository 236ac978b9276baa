namespace Singletons {
    
    
    internal sealed class StaticHolder1402 {
        
        /// <summary>
        /// The scan's note that the settings of a device (its address in the text) are read.
        /// </summary>
        internal static string Call() { return System4000.Properties.Language.Geräteinformation_von_Device_ID_X_einlesen; }
    }
}
