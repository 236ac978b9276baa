/*
 * Casts an object to a DisplayStringAttribute array and throws InvalidCastException on a
 * mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class DisplayStringAttributeArrayCaster {
        
        internal static DisplayStringAttribute[] Cast(object value) {
            return ((DisplayStringAttribute[])(value));
        }
    }
}
