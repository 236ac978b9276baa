/*
 * Joins the bound values of a multibinding into one multi-line text; for example "A", null and "B"
 * give two lines.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace System4000.Converter
{
    public partial class ShowItemInfoConverter : IMultiValueConverter
    {
        /// <summary>
        /// Sums up the bound values as one text, one non-empty value per line.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var lines = new System.Collections.Generic.List<string>();
            foreach (object value in values)
            {
                // Null values give a null text and are skipped along with empty strings, so they
                // leave no blank line.
                string text = value?.ToString();
                if (!string.IsNullOrEmpty(text))
                    lines.Add(text);
            }
            // With no non-empty value the result is an empty string.
            return string.Join(Environment.NewLine, lines);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
