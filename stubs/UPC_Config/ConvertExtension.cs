// Stands in for the value conversions of the UPC_Config library (outside code that no package
// registry serves): the numbers and colours of its file format 1.5.0, written culture-invariant.
using System.Globalization;
using System.Windows.Media;

namespace UPC_Config
{
    public static class ConvertExtension
    {
        public static double Convert_1_5_0_Decimal(this string _value)
        {
            return double.Parse(_value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static string ToStringUPC_1_5_0_Decimal(this double _value)
        {
            return _value.ToString("R", CultureInfo.InvariantCulture);
        }

        public static Color Convert_1_5_0_Color(this string _value)
        {
            return (Color)ColorConverter.ConvertFromString(_value);
        }

        /// <summary>
        /// A list of format 1.1.0: its values separated by ';', each written culture-invariant.
        /// </summary>
        public static System.Collections.Generic.List<T> Convert_1_1_0_List<T>(this string _value)
        {
            System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>();
            foreach (string part in _value.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
                list.Add((T)System.Convert.ChangeType(part, typeof(T), CultureInfo.InvariantCulture));
            return list;
        }
    }
}
