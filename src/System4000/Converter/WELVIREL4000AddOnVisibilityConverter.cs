/*
 * Shows an element only when the bound GlobalViewItem.ElementType is WELVIREL4000 and hides it,
 * keeping its layout space, for any other type; a value that is not that enum fails the unboxing
 * cast and throws.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace System4000.Converter
{
    public class WELVIREL4000AddOnVisibilityConverter : IValueConverter
    {
        public object Convert(object values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            GlobalViewItem.ElementType Type = (GlobalViewItem.ElementType)values;

            return Type == GlobalViewItem.ElementType.WELVIREL4000 ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
