/*
 * Returns the object as IDisposable, or null when it does not implement it.
 */
namespace Singletons {
    using System;
    
    
    internal sealed class DisposableCaster {
        
        internal static IDisposable TryCast(object value) {
            return (value as IDisposable);
        }
    }
}
