namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder0920 {
        
        internal static KonfigData_SEP Call() { return new KonfigData_SEP(); }
    }
}
