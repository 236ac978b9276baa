namespace Singletons {
    using System;
    
    
    internal sealed class DefaultHolder064 {
        
        internal static Delegate Remove(Delegate source, Delegate value) { return Delegate.Remove(source, value); }
    }
}
