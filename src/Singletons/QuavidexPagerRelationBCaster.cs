/*
 * Casts an object to QUAVIDEXPagerRelation_B and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using MelreTia;
    
    
    internal sealed class QuavidexPagerRelationBCaster {
        
        internal static QUAVIDEXPagerRelation_B Cast(object value) {
            return ((QUAVIDEXPagerRelation_B)(value));
        }
    }
}
