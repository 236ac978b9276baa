/*
 * Casts an object to QUAVIDEXEventFilter and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class QuavidexEventFilterCaster {
        
        internal static QUAVIDEXEventFilter Cast(object value) {
            return ((QUAVIDEXEventFilter)(value));
        }
    }
}
