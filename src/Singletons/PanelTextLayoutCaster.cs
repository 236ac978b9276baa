/*
 * Converts an object to PanelTextLayout by explicit cast and throws InvalidCastException when
 * mismatched.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class PanelTextLayoutCaster {
        
        internal static PanelTextLayout Cast(object value) {
            return ((PanelTextLayout)(value));
        }
    }
}
