using System;
using System.Globalization;
using System.Windows.Data;

namespace System4000.Converter
{
    public partial class WelvirelInputCellIsReadOnlyConverter : IValueConverter
    {
        /// <summary>
        /// A cell is read-only when the bound flag is set, or when there is no value behind it.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isReadOnly ? isReadOnly : value == null;
        }

        /// <summary>
        /// Read-only state is computed for display only; a binding that tries to write it back gets
        /// NotSupportedException.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
