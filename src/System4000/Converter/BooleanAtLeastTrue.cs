/*
 * Multi-binding converter that yields true when any bound value is a true boolean, and false
 * otherwise, including for an empty values array. It converts in one direction only.
 */
namespace System4000.Converter
{
    #region Using Directives

    using System;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Data;

    #endregion

    public class BooleanAtLeastTrue : IMultiValueConverter
    {
        #region Public Methods and Operators

        public object Convert(
            object[] values,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // Null entries are skipped, but any other non-bool entry makes the unboxing cast throw
            // InvalidCastException.
            return values.Any(value => value != null && (bool)value == true);
        }

        public object[] ConvertBack(
            object value,
            Type[] targetTypes,
            object parameter,
            CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
