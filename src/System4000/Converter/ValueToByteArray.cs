/*
 * Exposes a 16-bit number kept at offsets 0x10 and 0x11 of a byte array for editing. Convert reads
 * it from the bound array, while ConvertBack writes into the array held in SourceValue, which must
 * be bound separately.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows;

namespace System4000.Converter
{
    public class ValueToByteArray : DependencyObject, IValueConverter
    {
        public static DependencyProperty SourceValueProperty = DependencyProperty.Register("SourceValue", typeof(object), typeof(ValueToByteArray), new PropertyMetadata(null));

        public object SourceValue
        {
            get { return GetValue(SourceValueProperty); }
            set { SetValue(SourceValueProperty, value); }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Cast to byte Array
            byte[] Data = (byte[])value;

            // Konvertiere Array in Uint16 value
            UInt16 retval = UPC_E.Common.Functions.BytesToUshort(Data[0x10], Data[0x11]);

            return retval;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // That array is changed in place and returned, so it must hold at least 18 bytes.
            byte[] Retval = (byte[])SourceValue;

            UInt16 Num = global::System.Convert.ToUInt16(value, culture);
            // The high byte goes to 0x10 and the low byte to 0x11, so 0x1234 stores 0x12 then
            // 0x34.
            byte high = (byte)(Num >> 8);
            byte low = (byte)(Num & 0xff);
            Retval[0x10] = high;
            Retval[0x11] = low;

            return Retval;
        }
    }
}
