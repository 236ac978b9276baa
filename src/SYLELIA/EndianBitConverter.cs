namespace SYLELIA
{
    /// <summary>
    /// Converts numbers to and from bytes in one byte order. Little and Big are the shared
    /// instances the readers and writers are built with.
    /// </summary>
    public abstract class EndianBitConverter
    {
        public static LittleEndianBitConverter Little { get; } = new LittleEndianBitConverter();

        public static BigEndianBitConverter Big { get; } = new BigEndianBitConverter();

        public abstract Endianness Endianness { get; }

        /// <summary>
        /// Position in a buffer of count bytes of the byte with significance index (0 = lowest).
        /// </summary>
        protected abstract int Position(int index, int count);

        /// <summary>
        /// The lowest count bytes of value in this byte order.
        /// </summary>
        public byte[] GetBytes(ulong value, int count)
        {
            byte[] buffer = new byte[count];
            for (int i = 0; i < count; i++)
            {
                buffer[Position(i, count)] = (byte)(value >> (8 * i));
            }
            return buffer;
        }

        /// <summary>
        /// The number held by the first count bytes of buffer in this byte order.
        /// </summary>
        public ulong ToUInt64(byte[] buffer, int count)
        {
            ulong value = 0;
            for (int i = 0; i < count; i++)
            {
                value |= (ulong)buffer[Position(i, count)] << (8 * i);
            }
            return value;
        }
    }

    public sealed class LittleEndianBitConverter : EndianBitConverter
    {
        public override Endianness Endianness
        {
            get { return Endianness.LittleEndian; }
        }

        protected override int Position(int index, int count)
        {
            return index;
        }
    }

    public sealed class BigEndianBitConverter : EndianBitConverter
    {
        public override Endianness Endianness
        {
            get { return Endianness.BigEndian; }
        }

        protected override int Position(int index, int count)
        {
            return count - 1 - index;
        }
    }
}
