namespace Singletons {
    
    
    internal sealed class UnknownTextProvider {
        
        /// <summary>
        /// The text for an unknown outcome.
        /// </summary>
        internal static string Invoke() { return System4000.Properties.Resources.Unknown; }
    }
}
