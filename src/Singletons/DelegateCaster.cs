/*
 * Casts an object to Delegate, so null passes through and non-delegates throw.
 */
namespace Singletons {
    using System;
    
    
    internal sealed class DelegateCaster {
        
        internal static Delegate Cast(object value) {
            return ((Delegate)(value));
        }
    }
}
