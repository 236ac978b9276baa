/*
 * Casts an object to QUAVIDEXOutputSettings and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class QuavidexOutputSettingsCaster {
        
        internal static QUAVIDEXOutputSettings Cast(object value) {
            return ((QUAVIDEXOutputSettings)(value));
        }
    }
}
