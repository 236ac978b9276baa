/*
 * Casts an object to QUAVIDEXAllObjTexts and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class QuavidexAllObjTextsCaster {
        
        internal static QUAVIDEXAllObjTexts Cast(object value) {
            return ((QUAVIDEXAllObjTexts)(value));
        }
    }
}
