namespace Singletons {
    using System;
    
    
    internal sealed class SharedHolder002 {
        
        /// <summary>
        /// The type of a type handle.
        /// </summary>
        internal static Type Invoke(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
    }
}
