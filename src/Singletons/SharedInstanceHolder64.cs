namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SharedInstanceHolder64 {
        
        internal static KonfigData_PRAENITEO Call() { return new KonfigData_PRAENITEO(); }
    }
}
