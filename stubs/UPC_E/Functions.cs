// Stands in for UPC_E.Common.Functions of the UPC_E library (outside code that no package
// registry serves): the byte helper the program's converters call.
namespace UPC_E.Common
{
    public static class Functions
    {
        /// <summary>
        /// The 16-bit value of a high byte and a low byte.
        /// </summary>
        public static ushort BytesToUshort(byte _high, byte _low)
        {
            return (ushort)((_high << 8) | _low);
        }
    }
}
