/*
 * One-way converter that makes an element visible only when the bound value's text is the full
 * name of the string type. Setting IsReversed flips the result.
 */
namespace System4000.Converter
{
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

public class StringToVisibilityConverter : IValueConverter
{
    /// <summary>
    /// This keeps the backing field out of the debugger's variable views, leaving IsReversed as the
    /// visible accessor.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool isReversed;

    public bool IsReversed
    {
        get => this.isReversed;
        set => this.isReversed = value;
    }

    public object Convert(object value, global::System.Type targetType, object parameter, CultureInfo culture)
    {
        // This compares text, not the runtime type. typeof(string) or the text "System.String"
        // give true, while an ordinary string such as "abc" gives false. Null becomes an empty
        // string and so false, which means Collapsed unless reversed.
        var isValueAString = (value != null ? value.ToString() : string.Empty) == typeof(string).FullName;

        if (this.IsReversed)
        {
            isValueAString = !isValueAString;
        }

        return isValueAString ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, global::System.Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
}
