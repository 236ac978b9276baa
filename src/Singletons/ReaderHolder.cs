namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class ReaderHolder {
        
        /// <summary>
        /// The input's group (kind).
        /// </summary>
        internal static void Invoke(TKDIMTIn input, string group) { input.Group = group; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, string group) { Invoke(input, group); }
    }
}
