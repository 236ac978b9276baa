/*
 * Converts an object to eBlinkFrequency by explicit cast and throws InvalidCastException on a
 * mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class BlinkFrequencyCaster {
        
        internal static eBlinkFrequency Cast(object value) {
            return ((eBlinkFrequency)(value));
        }
    }
}
