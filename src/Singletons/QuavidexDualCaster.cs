/*
 * Casts an object to QUAVIDEXDual and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class QuavidexDualCaster {
        
        internal static QUAVIDEXDual Cast(object value) {
            return ((QUAVIDEXDual)(value));
        }
    }
}
