/*
 * Turns the bound value into a uint and uses the parameter's number instead when that is 0; null
 * converts to 0, so null with parameter "5" gives 5.
 */
using System;
using System.Windows.Data;

namespace System4000.Converter
{
    public class NullToDefaultObject : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            uint val = System.Convert.ToUInt32(value?.ToString());
            return val == 0 ? System.Convert.ToUInt32(parameter.ToString()) : val;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }

}
