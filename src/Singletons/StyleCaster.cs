/*
 * Casts an object to a WPF Style and throws InvalidCastException when mismatched.
 */
namespace Singletons {
    using System.Windows;
    
    
    internal sealed class StyleCaster {
        
        internal static Style Cast(object value) {
            return ((Style)(value));
        }
    }
}
