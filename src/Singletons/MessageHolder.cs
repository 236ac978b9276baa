namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class MessageHolder {
        
        internal static KonfigData_BAFF Call() { return new KonfigData_BAFF(); }
    }
}
