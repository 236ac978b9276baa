/*
 * Casts an object to QUAVIDEXString and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class QuavidexStringCaster {
        
        internal static QUAVIDEXString Cast(object value) {
            return ((QUAVIDEXString)(value));
        }
    }
}
