namespace Singletons {
    
    
    internal sealed class ServiceHolder1232 {
        
        internal static bool Call(ref bool? state) { return state.HasValue; }
    }
}
