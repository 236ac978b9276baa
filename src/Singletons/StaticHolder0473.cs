namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class StaticHolder0473 {
        
        /// <summary>
        /// The caption of the central unit number (from).
        /// </summary>
        internal static string Invoke() { return Language.Zentrale_von; }
    }
}
