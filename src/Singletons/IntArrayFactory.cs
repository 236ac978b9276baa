/*
 * Allocates an int array of the given length with every element zero.
 */
namespace Singletons {
    internal sealed class IntArrayFactory {
        
        internal static int[] CreateArray(int length) {
            return new int[length];
        }
    }
}
