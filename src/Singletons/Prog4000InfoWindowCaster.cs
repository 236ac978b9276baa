/*
 * Casts an object to Prog4000InfoWindow and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class Prog4000InfoWindowCaster {
        
        internal static Prog4000InfoWindow Cast(object value) {
            return ((Prog4000InfoWindow)(value));
        }
    }
}
