namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class SharedHolder142 {
        
        /// <summary>
        /// A code row's code.
        /// </summary>
        internal static codesEnum Get(AdapterCTE adapter) { return adapter.QUAVIDEXCode_Code; }
    }
}
