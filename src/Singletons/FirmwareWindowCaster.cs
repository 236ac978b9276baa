/*
 * Casts an object to FirmwareWindow and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System4000;
    
    
    internal sealed class FirmwareWindowCaster {
        
        internal static FirmwareWindow Cast(object value) {
            return ((FirmwareWindow)(value));
        }
    }
}
