using System;
using System.Windows.Data;

namespace System4000.Converter
{
    public partial class ListItemToPositionConverter : IValueConverter
    {
        /// <summary>
        /// Gives the one-based position of an item container in its list, or 0 when it is in none.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var container = value as System.Windows.DependencyObject;
            var itemsControl = System.Windows.Controls.ItemsControl.ItemsControlFromItemContainer(container);
            if (itemsControl == null)
                return 0;
            return itemsControl.ItemContainerGenerator.IndexFromContainer(container) + 1;
        }

        /// <summary>
        /// One-way only; a position cannot be mapped back to an item.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
