/*
 * Hides an element whose bound GlobalViewItem has TypeIDExtern SC and shows it in every other
 * case, including a null value or one that is not a GlobalViewItem.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace System4000.Converter
{
    public class ICPsCountVisibilityConverter : IValueConverter
    {
        public object Convert(object values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            GlobalViewItem Item = values as GlobalViewItem;

            if ((Item == null)||(Item.TypeIDExtern != GlobalViewItem.ElementType.SC))
                return Visibility.Visible;

            // Hidden rather than Collapsed, so the element still takes its layout space.
            if (Item.TypeIDExtern == GlobalViewItem.ElementType.SC)
                return Visibility.Hidden;

            return Visibility.Visible;

        }

        public object ConvertBack(object value, Type targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
