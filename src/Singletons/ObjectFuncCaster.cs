/*
 * Casts an object to Func<object> and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System;
    
    
    internal sealed class ObjectFuncCaster {
        
        internal static Func<object> Cast(object value) {
            return ((Func<object>)(value));
        }
    }
}
