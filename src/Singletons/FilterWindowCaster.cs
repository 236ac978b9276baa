/*
 * Casts an object to FilterWindow and throws InvalidCastException when mismatched.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class FilterWindowCaster {
        
        internal static FilterWindow Cast(object value) {
            return ((FilterWindow)(value));
        }
    }
}
