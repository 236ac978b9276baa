/*
 * Casts an object to FeatureWindow and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class FeatureWindowCaster {
        
        internal static FeatureWindow Cast(object value) {
            return ((FeatureWindow)(value));
        }
    }
}
