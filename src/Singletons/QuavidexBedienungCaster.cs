/*
 * Casts an object to QUAVIDEXBedienung and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class QuavidexBedienungCaster {
        
        internal static QUAVIDEXBedienung Cast(object value) {
            return ((QUAVIDEXBedienung)(value));
        }
    }
}
