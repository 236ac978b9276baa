/*
 * Flips a bound bool both ways, so a two-way binding stays inverted; a value that is not a bool
 * fails the cast and throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace System4000.Converter
{
    public partial class BoolInverterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
