/*
 * Casts an object to a WPF Slider and throws InvalidCastException when mismatched.
 */
namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class SliderCaster {
        
        internal static Slider Cast(object value) {
            return ((Slider)(value));
        }
    }
}
