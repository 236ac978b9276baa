using System;
using System.Windows.Data;

namespace System4000.Converter
{
    public partial class ListItemToPositionConverter : IValueConverter
    {
        /// <summary>
        /// One-way only; a position cannot be mapped back to an item.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
