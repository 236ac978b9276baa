/*
 * Casts an object to a WPF RibbonGalleryCategory and throws InvalidCastException on a mismatched
 * type.
 */
namespace Singletons {
    using System.Windows.Controls.Ribbon;
    
    
    internal sealed class RibbonGalleryCategoryCaster {
        
        internal static RibbonGalleryCategory Cast(object value) {
            return ((RibbonGalleryCategory)(value));
        }
    }
}
