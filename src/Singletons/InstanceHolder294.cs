namespace Singletons {
    
    
    internal sealed class InstanceHolder294 {
        
        internal static long Call(long value) { return value; }
    }
}
