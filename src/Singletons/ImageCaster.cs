/*
 * Returns the object as a WPF Image control, or null otherwise.
 */
namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class ImageCaster {
        
        internal static Image TryCast(object value) {
            return (value as Image);
        }
    }
}
