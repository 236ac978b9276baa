/*
 * Casts an object to QUAVIDEXZentralenintervall and throws InvalidCastException when the object is
 * of another type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class QuavidexZentralenintervallCaster {
        
        internal static QUAVIDEXZentralenintervall Cast(object value) {
            return ((QUAVIDEXZentralenintervall)(value));
        }
    }
}
