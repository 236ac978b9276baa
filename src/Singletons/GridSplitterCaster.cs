/*
 * Casts an object to a WPF GridSplitter and throws InvalidCastException when mismatched.
 */
namespace Singletons {
    using System.Windows.Controls;
    
    
    internal sealed class GridSplitterCaster {
        
        internal static GridSplitter Cast(object value) {
            return ((GridSplitter)(value));
        }
    }
}
