/*
 * One-way value converter that turns a LED test state into a boolean.
 */
namespace System4000.Converter
{
#region Using Directives

using System;
using System.Windows.Data;

#endregion

public partial class LEDTestActiveConverter : IValueConverter
{
#region Public Methods and Operators

/// <summary>
/// An LED test is active for every state other than NONE.
/// </summary>
public object Convert(
    object value,
    global::System.Type targetType,
    object parameter,
    global::System.Globalization.CultureInfo culture)
{
    // Null yields false. Any other value is reduced to an int by System.Convert, which accepts
    // boxed enums and integers alike, so both are compared with NONE by number.
    return value != null && System.Convert.ToInt32(value) != (int)GlobalViewItem.LEDTestState.NONE;
}

public object ConvertBack(
    object value,
    global::System.Type targetType,
    object parameter,
    global::System.Globalization.CultureInfo culture)
{
    throw new NotSupportedException();
}

    #endregion
}
}
