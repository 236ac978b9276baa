namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class InterfaceSetter2 {
        
        /// <summary>
        /// The input's interface.
        /// </summary>
        internal static void Invoke(TKDIMTIn input, eInterface value) { input.attribute = value; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, eInterface value) { Invoke(input, value); }
    }
}
