/*
 * Returns the object as a WPF ScrollViewer, or null when it is of another type.
 */
namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class ScrollViewerCaster {
        
        internal static ScrollViewer TryCast(object value) {
            return (value as ScrollViewer);
        }
    }
}
