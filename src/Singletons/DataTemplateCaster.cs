/*
 * Casts an object to a WPF DataTemplate and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System.Windows;
    
    
    internal sealed class DataTemplateCaster {
        
        internal static DataTemplate Cast(object value) {
            return ((DataTemplate)(value));
        }
    }
}
