/*
 * Casts an object to a WPF BitmapSource and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System.Windows.Media.Imaging;
    
    
    internal sealed class BitmapSourceCaster {
        
        internal static BitmapSource Cast(object value) {
            return ((BitmapSource)(value));
        }
    }
}
