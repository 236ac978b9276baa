/*
 * Allocates a RegelInfo_t array of the given length, with elements at their default value.
 */
namespace Singletons {
    using MelreTia;
    
    
    internal sealed class RegelInfoArrayFactory {
        
        internal static RegelInfo_t[] CreateArray(int length) {
            return new RegelInfo_t[length];
        }
    }
}
