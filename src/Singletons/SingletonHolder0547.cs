namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class SingletonHolder0547 {
        
        /// <summary>
        /// The first word of the configuration button's caption.
        /// </summary>
        internal static string Invoke() { return Language.Konfiguration; }
    }
}
