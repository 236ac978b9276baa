/*
 * Casts an object to QUAVIDEXEspaRegel and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using MelreTia;
    
    
    internal sealed class QuavidexEspaRegelCaster {
        
        internal static QUAVIDEXEspaRegel Cast(object value) {
            return ((QUAVIDEXEspaRegel)(value));
        }
    }
}
