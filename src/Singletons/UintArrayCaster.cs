/*
 * Returns the object as a uint array, or null otherwise.
 */
namespace Singletons {
    internal sealed class UintArrayCaster {
        
        internal static uint[] TryCast(object value) {
            return (value as uint[]);
        }
    }
}
