/*
 * Allocates a char array of the given length with every element '\0'.
 */
namespace Singletons {
    internal sealed class CharArrayFactory {
        
        internal static char[] CreateArray(int length) {
            return new char[length];
        }
    }
}
