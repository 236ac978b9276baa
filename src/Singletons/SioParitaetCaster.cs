/*
 * Converts an object to SioParitaet by explicit cast and throws InvalidCastException on a
 * mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SioParitaetCaster {
        
        internal static SioParitaet Cast(object value) {
            return ((SioParitaet)(value));
        }
    }
}
