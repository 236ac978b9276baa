/*
 * Maps a resistance value to a message: 13 to 21 gives msgProperties8, and 231 to 297 gives
 * msgProperties9. Anything else uses the value's own text as the resource key, or msgProperties10
 * for null, which converts to 0 and so misses both ranges.
 */
using System;
using System.Windows.Data;

namespace System4000.Converter
{
    public class ResistanceInfoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var r = System.Convert.ToSingle(value?.ToString());

            if (Math.Abs(r - 17) <= 4)
            {
                return Functions.GetStringResource("Resources.msgProperties8");
            }

            if (Math.Abs(r - 264) <= 33)
            {
                return Functions.GetStringResource("Resources.msgProperties9");
            }

            return Functions.GetStringResource(value == null ? "Resources.msgProperties10" : value.ToString());
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
