/*
 * Builds a display text from a three-value multibinding by filling the msgProperties22 resource
 * format with the second and third values; the first value is not used in the text.
 */
using System;
using System.Windows.Data;
using System.Linq;

namespace System4000.Converter
{
    public class ConfigUpdateElementsConverter : IMultiValueConverter
    {

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any other count of values gives an empty string.
            if (values.Count() == 3)
            {
                return string.Format(Functions.GetStringResource("Resources.msgProperties22"), values[1], values[2]);
            }
            else
            {
                return "";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
