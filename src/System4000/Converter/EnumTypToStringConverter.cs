/*
 * Turns an enum value into its resource text, with the converter parameter naming the enum
 * (FbfFunctionLedEnum or FbfFunctionKeyEnum) to parse the value as. Zero gives an empty string,
 * and a value that cannot be matched gives a dash.
 */
using System;
using System.Windows.Data;
using SYLELIA.System4000;

namespace System4000.Converter
{
    public class EnumTypToStringConverter : IValueConverter
    {
        private EnumDisplayer ledEnumDisplayer;
        private EnumDisplayer conditionEnumDisplayer;

        public EnumTypToStringConverter()
        {
            ledEnumDisplayer = new EnumDisplayer(typeof(FbfFunctionLedEnum));
            conditionEnumDisplayer = new EnumDisplayer(typeof(ControlConditionEnum));
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (parameter.ToString() == "FbfFunctionLedEnum")
            {
                FbfFunctionLedEnum led;
                // TryParse accepts a member name or any number, so IsDefined is needed to reject
                // numbers the enum does not declare.
                if (Enum.TryParse<FbfFunctionLedEnum>(value.ToString(), out led))
                {
                    if (Enum.IsDefined(typeof(FbfFunctionLedEnum), led))
                    {
                        // Zero is shown as blank rather than looked up; only nonzero members go
                        // through the resource lookup.
                        if ((byte)led > 0)
                        {
                            return DataClasses_Help.GetResString<FbfFunctionLedEnum>((byte)led);
                        }
                        return "";
                    }
                }
            }

            if (parameter.ToString() == "FbfFunctionKeyEnum")
            {
                FbfFunctionKeyEnum key;
                if (Enum.TryParse<FbfFunctionKeyEnum>(value.ToString(), out key))
                {
                    if (Enum.IsDefined(typeof(FbfFunctionKeyEnum), key))
                    {
                        if ((byte)key > 0)
                        {
                            return DataClasses_Help.GetResString<FbfFunctionKeyEnum>((byte)key);
                        }
                        return "";
                    }
                }
            }

            // Reached when the parameter names neither enum, or when the value fails to parse or
            // is undefined.
            return "-";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
