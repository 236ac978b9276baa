/*
 * WPF binding converters that turn view-model values into display text, brushes, visibilities,
 * images, read-only flags and one-based indexes for the views. Most of them support only Convert
 * and throw NotSupportedException in ConvertBack. Apart from the threshold and image properties
 * that XAML sets before binding, no converter keeps state between calls, so one instance can serve
 * many bindings. EnumConverter is the only one whose behaviour depends on the converter parameter,
 * which must be the Type of the enum that the bound value belongs to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Forms;
using System.Windows.Media;
using SYLELIA.System4000;
using Newtonsoft.Json.Linq;

namespace System4000.Converter
{
    /// <summary>
    /// Translates eStatusBit, eTriggerEvent and eTableIndexMacro values, choosing by the Type
    /// passed as ConverterParameter. A parameter that is not a Type makes the cast throw. A null
    /// parameter matches no branch and falls through to the empty string.
    /// </summary>
    public class EnumConverter : IValueConverter
    {
        public EnumConverter()
        {
        }

        #region IValueConverter-Member

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((Type)parameter == typeof(eStatusBit))
            {
                // The bound value goes through Convert.ToInt32 first, so a byte-backed enum and a
                // plain number both reach GetResString as an int.
                return DataClasses_Help.GetResString<eStatusBit>(System.Convert.ToInt32(value));
            }
            else if ((Type)parameter == typeof(eTriggerEvent))
            {
                return DataClasses_Help.GetResString<eTriggerEvent>(System.Convert.ToInt32(value));
            }
            else if ((Type)parameter == typeof(eTableIndexMacro))
            {
                // Enum.Parse receives value.ToString(), so both the member name and its number are
                // accepted. A null value throws before parsing. An undefined number parses without
                // error and ends in the default branch.
                switch ((eTableIndexMacro)Enum.Parse(typeof(eTableIndexMacro), value.ToString()))
                {
                    case eTableIndexMacro.MacroPresent:
                        {
                            return true;
                        }

                    case eTableIndexMacro.MacroNotPresent:
                        {
                            return false;
                        }

                    default:
                        throw new NotSupportedException();
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reverses the text lookup for eStatusBit and eTriggerEvent. It searches the matching
        /// displayer table for the entry whose value text equals the edited text, then parses that
        /// entry's key as the enum.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((Type)parameter == typeof(eStatusBit))
            {
                var enumerator = DataClasses_Help.eStatusBitEnumDisplayer.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        var x = (System.Collections.DictionaryEntry)enumerator.Current;
                        // The == comparison is an exact, case-sensitive string match, and the
                        // first matching entry wins.
                        if (System.Convert.ToString(x.Value) == value.ToString())
                        {
                            // Enum.Parse returns the boxed enum, and the cast to byte unboxes it.
                            // That succeeds only when the enum's underlying type is byte.
                            return (byte)Enum.Parse((Type)parameter, x.Key.ToString());
                        }
                    }
                }
                finally
                {
                    (enumerator as IDisposable)?.Dispose();
                }
            }

            if ((Type)parameter == typeof(eTriggerEvent))
            {
                var enumerator = DataClasses_Help.eTriggerEventEnumDisplayer.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        var x = (System.Collections.DictionaryEntry)enumerator.Current;
                        if (System.Convert.ToString(x.Value) == value.ToString())
                        {
                            return (byte)Enum.Parse((Type)parameter, x.Key.ToString());
                        }
                    }
                }
                finally
                {
                    (enumerator as IDisposable)?.Dispose();
                }
            }

            // Reached when the parameter is neither type or no entry matched. The result is a
            // boxed int 0, not a byte like the matches above.
            return 0;
        }
        #endregion
    }

    /// <summary>
    /// Maps a bool to one of two fixed German status texts. The unboxing cast throws for null or
    /// any non-bool value.
    /// </summary>
    public class SchalterFunktionConverter : IValueConverter
    {
        public SchalterFunktionConverter()
        {
        }

        #region IValueConverter-Member

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((bool)value)
            {
                return "Schalterstellung ist gültig";
            }
            else
                return "Schalter nicht kalibriert";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion IValueConverter-Member
    }

    /// <summary>
    /// True gives a red brush and false a yellow one, with a new brush created on every call. Null
    /// or non-bool input throws at the cast.
    /// </summary>
    public class WELVIRELLogicEllipseColorConverter : IValueConverter
    {
        public WELVIRELLogicEllipseColorConverter()
        {
        }

        #region IValueConverter-Member

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((bool)value)
            {
                return new SolidColorBrush(Colors.Red);
            }
            else
                return new SolidColorBrush(Colors.Yellow);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion IValueConverter
    }

    public class CollectionCountToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Minimum number of items for the element to stay visible; it defaults to 0, which keeps
        /// every collection visible. Example: with Count = 3, two items give Collapsed and three
        /// give Visible.
        /// </summary>
        public int Count { get; set; }

        #region IValueConverter-Member
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var list = value as System.Collections.ICollection;
            // A null or non-collection value is shown rather than hidden, so the element appears
            // until a real collection is bound.
            if (ReferenceEquals(list, null))
                return Visibility.Visible;
            return list.Count >= Count ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion IValueConverter-Member
    }

    public partial class WelvirelOutInUseImageConverter : IValueConverter
    {
        /// <summary>
        /// All four images come from XAML. An unset one stays null, and the bound image then shows
        /// nothing for that state.
        /// </summary>
        public ImageSource InUsedImage { get; set; }
        public ImageSource InUsedAndCollectiveMessageImage { get; set; }
        public ImageSource LegendImage { get; set; }
        public ImageSource CollectiveMessageImage { get; set; }

        #region IValueConverter-Member
        /// <summary>
        /// The bound value tells whether the output is in use, the parameter whether it also
        /// carries a collective message; an output that is neither shows the legend image.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed bool counts as true for either input. A ConverterParameter written as
            // plain text in XAML arrives as a string and is therefore read as false.
            bool inUse = value is bool used && used;
            bool collectiveMessage = parameter is bool collective && collective;
            if (inUse)
                return collectiveMessage ? InUsedAndCollectiveMessageImage : InUsedImage;
            return collectiveMessage ? CollectiveMessageImage : LegendImage;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion IValueConverter-Member
    }

    public partial class WelvirelInputCellIsReadOnlyMultiConverter : IMultiValueConverter
    {
        #region IMultiValueConverter-Member
        /// <summary>
        /// The cell is read-only as soon as one of the bound flags is set.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Returns at the first true flag. Non-bool entries are ignored, and an empty array
            // gives false.
            foreach (object value in values)
            {
                if (value is bool isReadOnly && isReadOnly)
                    return true;
            }
            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }

    /// <summary>
    /// Shifts a zero-based value to a one-based display number and back: 0 shows as 1, and an
    /// entered 5 is stored as 4.
    /// </summary>
    public class ValueToIndexConverter : IValueConverter
    {
        public ValueToIndexConverter()
        {
        }

        #region IValueConverter-Member
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToInt32(value) + 1;
        }


        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToInt32(value) - 1;
        }
        #endregion IValueConverter-Member
    }

    public partial class CableLengtColorMultiValueConverter : IMultiValueConverter
    {
        #region IMultiValueConverter-Member
        /// <summary>
        /// Values: the cable length and the greatest allowed length. A cable longer than allowed is
        /// drawn in the error colour, any other in the colour of checked items.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // With fewer than two values, or a null one, the length is not judged and the normal
            // border colour is returned. Values after the second are ignored.
            if (values.Length < 2 || values[0] == null || values[1] == null)
                return GlobalView.c_BOARDERCOLOR_OF_NORMAL_GVI;
            double length = System.Convert.ToDouble(values[0], culture);
            double maxLength = System.Convert.ToDouble(values[1], culture);
            // The test is strict: 12.5 against a maximum of 12 is an error, while exactly 12 still
            // counts as OK.
            return length > maxLength ? GlobalView.c_BOARDERCOLOR_OF_ERROR_GVI : GlobalView.c_BOARDERCOLOR_OF_OK_GVI;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion IMultiValueConverter-Member
    }

    public partial class CableLengtToolTipConverter : IValueConverter
    {
        public CableLengtToolTipConverter()
        {
        }

        #region IValueConverter-Member
        /// <summary>
        /// Shows the cable length in metres.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            // The format 0.# keeps at most one decimal and drops a zero one: 12.34 becomes "12.3
            // m" and 12.0 becomes "12 m". The binding culture supplies the decimal separator.
            return string.Format(culture, "{0:0.#} m", System.Convert.ToDouble(value, culture));
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            return null;
        }
        #endregion IValueConverter-Member
    }
    public partial class ObjectToVisibilityConverter : IValueConverter
    {
        public ObjectToVisibilityConverter()
        {
        }

        #region IValueConverter-Member
        /// <summary>
        /// Shows the element while an object is bound and collapses it for null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion IValueConverter-Member
    }
}
