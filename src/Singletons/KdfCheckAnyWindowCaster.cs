/*
 * Casts an object to KDFCheckAnyWindow and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class KdfCheckAnyWindowCaster {
        
        internal static KDFCheckAnyWindow Cast(object value) {
            return ((KDFCheckAnyWindow)(value));
        }
    }
}
