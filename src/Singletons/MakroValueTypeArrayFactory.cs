/*
 * Allocates an eMakroValueType array of the given length, with every element at its default value.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class MakroValueTypeArrayFactory {
        
        internal static eMakroValueType[] CreateArray(int length) {
            return new eMakroValueType[length];
        }
    }
}
