/*
 * Casts an object to ScanTopologieInfoWindow and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class ScanTopologieInfoWindowCaster {
        
        internal static ScanTopologieInfoWindow Cast(object value) {
            return ((ScanTopologieInfoWindow)(value));
        }
    }
}
