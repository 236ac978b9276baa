namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class InstanceHolder1321 {
        
        /// <summary>
        /// The caption of the detector number (from).
        /// </summary>
        internal static string Invoke() { return Language.Melder_von; }
    }
}
