namespace Singletons {
    using System;
    
    
    internal sealed class InstanceHolder0185 {
        
        internal static Delegate Combine(Delegate a, Delegate b) { return Delegate.Combine(a, b); }
    }
}
