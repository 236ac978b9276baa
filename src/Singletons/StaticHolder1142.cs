namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class StaticHolder1142 {
        
        /// <summary>
        /// The device name in the configuration button's caption for the key data sets.
        /// </summary>
        internal static string Invoke() { return Language.ABT4000; }
    }
}
