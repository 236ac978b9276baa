namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class InstanceHolder0245 {
        
        /// <summary>
        /// The name in the configuration button's caption for the NFC data sets.
        /// </summary>
        internal static string Invoke() { return Language.NFC; }
    }
}
