namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder133 {
        
        internal static KonfigData_PRINTER Call() { return new KonfigData_PRINTER(); }
    }
}
