namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class SingletonHolder1333 {
        
        /// <summary>
        /// The manufacturer text of a preset that names no manufacturer (unknown).
        /// </summary>
        internal static string Get() { return Language.Unbekannt; }
    }
}
