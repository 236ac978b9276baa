/*
 * Allocates a byte array of the given length with every element zero.
 */
namespace Singletons {
    internal sealed class ByteArrayFactory {
        
        internal static byte[] CreateArray(int length) {
            return new byte[length];
        }
    }
}
