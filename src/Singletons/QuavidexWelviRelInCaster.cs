/*
 * Returns the object as a TKDIMTIn, or null on a mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class QuavidexWelviRelInCaster {
        
        internal static TKDIMTIn TryCast(object value) {
            return (value as TKDIMTIn);
        }
    }
}
