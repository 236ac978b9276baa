namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class DualHolder053 {
        
        /// <summary>
        /// The input's group (kind), as stored.
        /// </summary>
        internal static string Get(TKDIMTIn input) { return input.Group; }
        
        internal static string Invoke(TKDIMTIn input) { return Get(input); }
    }
}
