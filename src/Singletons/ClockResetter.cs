/*
 * Overwrites the caller's Clock variable, which is passed by ref, with default(Clock).
 */
namespace Singletons {
    using SYLELIA.SyleliaUtils;
    using Sylelia;
    
    
    internal sealed class ClockResetter {
        
        internal static void Reset(ref Clock value) {
            value = default(Clock);
        }
    }
}
