/*
 * Casts an object to Array, so null passes through and any non-array throws InvalidCastException.
 */
namespace Singletons {
    using System;
    
    
    internal sealed class ArrayCaster {
        
        internal static Array Cast(object value) {
            return ((Array)(value));
        }
    }
}
