namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class IdleSentinel {
        
        /// <summary>
        /// The input's index (offset) within its group.
        /// </summary>
        internal static void Invoke(TKDIMTIn input, string index) { input.Index = index; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, string index) { Invoke(input, index); }
    }
}
