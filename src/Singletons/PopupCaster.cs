/*
 * Casts an object to a WPF Popup and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System.Windows.Controls.Primitives;
    
    
    internal sealed class PopupCaster {
        
        internal static Popup Cast(object value) {
            return ((Popup)(value));
        }
    }
}
