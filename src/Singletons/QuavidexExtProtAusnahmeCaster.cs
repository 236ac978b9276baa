/*
 * Casts an object to QUAVIDEXExtProtAusnahme and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class QuavidexExtProtAusnahmeCaster {
        
        internal static QUAVIDEXExtProtAusnahme Cast(object value) {
            return ((QUAVIDEXExtProtAusnahme)(value));
        }
    }
}
