/*
 * Overwrites the caller's OpaqueValueStruct, which is passed by ref, with its default value.
 */
namespace Singletons {
    
    
    internal sealed class ValueResetter {
        
        internal static void Reset(ref OpaqueValueStruct value) {
            value = default(OpaqueValueStruct);
        }
    }
}
