using System;
using System.Drawing;
using System.Globalization;

namespace CALROVAN
{
    /// <summary>
    /// Text forms of the record fields as the CALROVAN property grids show and take them
    /// (hexadecimal), the program's resource texts and the info-box colour.
    /// </summary>
    public static class HelpProcedures
    {
        /// <summary>
        /// Colour of the records' warnings in the info box.
        /// </summary>
        public static readonly Color Prog4000_HelpColor2 = Color.Gray;

        public static string UshortToHexString(ushort _value, int _digits, bool _upperCase)
        {
            return ToHexString(_value, _digits, _upperCase);
        }

        public static string ByteToHexString(byte _value, int _digits, bool _upperCase)
        {
            return ToHexString(_value, _digits, _upperCase);
        }

        public static string UintToHexString(uint _value, int _digits, bool _upperCase)
        {
            return ToHexString(_value, _digits, _upperCase);
        }

        private static string ToHexString(ulong _value, int _digits, bool _upperCase)
        {
            return _value.ToString((_upperCase ? "X" : "x") + _digits);
        }

        public static ushort HexStringToUshort(string _value)
        {
            return Convert.ToUInt16(_value, 16);
        }

        public static byte HexStringToByte(string _value)
        {
            return Convert.ToByte(_value, 16);
        }

        public static bool IsHexadecimal(string _value, out long _result)
        {
            return long.TryParse(_value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out _result);
        }

        /// <summary>
        /// A text of the program's string table by its number.
        /// </summary>
        public static string LoadResString(int _id)
        {
            return Singletons.ResourceStrings.GetString(_id);
        }

        #region Basis16 (QUAVIDEXString)

        public static string Basis16(this byte _value)
        {
            return _value.ToString("X2");
        }

        public static string Basis16(this ushort _value)
        {
            return _value.ToString("X4");
        }

        public static string Basis16(this long _value)
        {
            return _value.ToString("X");
        }

        public static string Basis16(this ulong _value)
        {
            return _value.ToString("X");
        }

        /// <summary>
        /// The number a hexadecimal text stands for.
        /// </summary>
        public static ushort Value16(this string _value)
        {
            return HexStringToUshort(_value);
        }

        /// <summary>
        /// A limit held as a number already is its own value.
        /// </summary>
        public static long Value16(this long _value)
        {
            return _value;
        }

        public static long Value16(this ulong _value)
        {
            return (long)_value;
        }

        public static bool tryHexToLong(this string _value, out long _result)
        {
            return IsHexadecimal(_value, out _result);
        }

        #endregion
    }
}
