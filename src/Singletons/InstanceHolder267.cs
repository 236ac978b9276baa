namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder267 {
        
        /// <summary>
        /// The input's code.
        /// </summary>
        internal static void Invoke(TKDIMTIn input, codesEnumWELVIREL code) { input.Code = code; }
        
        internal static void ccbe6c0b6b3ad96a9f5a30d2c58368207(TKDIMTIn input, codesEnumWELVIREL code) { Invoke(input, code); }
    }
}
