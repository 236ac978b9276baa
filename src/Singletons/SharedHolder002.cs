namespace Singletons {
    using System;
    
    
    internal sealed class SharedHolder002 {
        
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
        
        internal static Type Invoke(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
    }
}
