namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder1232 {
        
        /// <summary>
        /// The input's index (offset) within its group, as stored.
        /// </summary>
        internal static string Get(TKDIMTIn input) { return input.Index; }
        
        internal static string Invoke(TKDIMTIn input) { return Get(input); }
        
        internal static string Call(TKDIMTIn input) { return Get(input); }
    }
}
