/*
 * Casts an object to QUAVIDEXOutputSettings_New and throws InvalidCastException on a mismatched
 * type.
 */
namespace Singletons {
    using MelreTia;
    
    
    internal sealed class QuavidexOutputSettingsNewCaster {
        
        internal static QUAVIDEXOutputSettings_New Cast(object value) {
            return ((QUAVIDEXOutputSettings_New)(value));
        }
    }
}
