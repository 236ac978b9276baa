/*
 * Returns the object as an Action, or null when it is not one.
 */
namespace Singletons {
    using System;
    
    
    internal sealed class ActionCaster {
        
        internal static Action TryCast(object value) {
            return (value as Action);
        }
    }
}
