namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class ImportReader2 {
        
        internal static KonfigData_ICP2 Call() { return new KonfigData_ICP2(); }
    }
}
