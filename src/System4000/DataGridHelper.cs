using System.Windows;
using System.Windows.Media;

namespace System4000
{
    /// <summary>
    /// Finds controls inside the generated rows and cells of a DataGrid.
    /// </summary>
    public static class DataGridHelper
    {
        /// <summary>
        /// The first element of type T below the parent in the visual tree (depth first), or null.
        /// </summary>
        public static T GetFirstVisualChild<T>(DependencyObject parent) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T ?? GetFirstVisualChild<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The first element of type T below the parent, also where a cell's content is generated
        /// from its template.
        /// </summary>
        public static T GetFirstChildByType<T>(DependencyObject parent) where T : DependencyObject
        {
            if (parent is FrameworkElement element)
            {
                element.ApplyTemplate();
            }
            return GetFirstVisualChild<T>(parent);
        }
    }
}
