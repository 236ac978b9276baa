using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace System4000.Converter
{
    public partial class AmpelVisibilityConverter : IMultiValueConverter
    {
        /// <summary>
        /// The traffic light is shown only while every bound value says so: a bool must be true,
        /// a Visibility must be Visible; anything else hides it.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            foreach (object value in values)
            {
                bool show = value is bool b ? b : value is Visibility v && v == Visibility.Visible;
                if (!show)
                    return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        /// <summary>
        /// One-way only; visibility cannot be mapped back to inputs.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
