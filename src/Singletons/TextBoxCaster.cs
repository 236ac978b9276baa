/*
 * Casts an object to a WPF TextBox and throws InvalidCastException when mismatched.
 */
namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class TextBoxCaster {
        
        internal static TextBox Cast(object value) {
            return ((TextBox)(value));
        }
    }
}
