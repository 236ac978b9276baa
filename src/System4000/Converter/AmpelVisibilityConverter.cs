using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace System4000.Converter
{
    public partial class AmpelVisibilityConverter : IMultiValueConverter
    {
        /// <summary>
        /// One-way only; visibility cannot be mapped back to inputs.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
