/*
 * Casts an object to System4000.ProtocolProvider and throws InvalidCastException on a mismatched
 * type.
 */
namespace Singletons {
    internal sealed class ProtocolProviderCaster {
        
        internal static System4000.ProtocolProvider Cast(object value) {
            return ((System4000.ProtocolProvider)(value));
        }
    }
}
