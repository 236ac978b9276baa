namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class Token022 {
        
        /// <summary>
        /// The manufacturer text of a preset that names no manufacturer (unknown).
        /// </summary>
        internal static string Call() { return Language.Unbekannt; }

        internal static string Resolve() { return Language.Unbekannt; }
    }
}
