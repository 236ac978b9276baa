/*
 * Casts an object to TimeControl and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System4000.MyControls;
    
    
    internal sealed class TimeControlCaster {
        
        internal static TimeControl Cast(object value) {
            return ((TimeControl)(value));
        }
    }
}
