namespace Singletons {
    
    
    internal sealed class DispatchTable {
        
        internal static bool Call(ref bool? state) { return state.GetValueOrDefault(); }
    }
}
