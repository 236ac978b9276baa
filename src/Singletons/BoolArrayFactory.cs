/*
 * Allocates a bool array of the given length with every element false.
 */
namespace Singletons {
    internal sealed class BoolArrayFactory {
        
        internal static bool[] CreateArray(int length) {
            return new bool[length];
        }
    }
}
