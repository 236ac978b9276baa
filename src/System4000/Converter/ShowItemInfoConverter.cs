using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace System4000.Converter
{
    public partial class ShowItemInfoConverter : IMultiValueConverter
    {
        /// <summary>
        /// One-way binding only; the summary cannot be turned back into inputs.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
