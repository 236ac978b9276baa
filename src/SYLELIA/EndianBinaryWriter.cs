using System;
using System.IO;

namespace SYLELIA
{
    /// <summary>
    /// Writes numbers in the byte order of its converter straight into the stream, so callers can
    /// seek BaseStream back and read what was written.
    /// </summary>
    public class EndianBinaryWriter
    {
        public EndianBinaryWriter(EndianBitConverter bitConverter, Stream stream)
        {
            if (bitConverter == null) throw new ArgumentNullException("bitConverter");
            if (stream == null) throw new ArgumentNullException("stream");
            BitConverter = bitConverter;
            BaseStream = stream;
        }

        public EndianBitConverter BitConverter { get; private set; }

        public Stream BaseStream { get; private set; }

        public void Write(bool value) { Write(value ? (byte)1 : (byte)0); }
        public void Write(byte value) { BaseStream.WriteByte(value); }
        public void Write(sbyte value) { BaseStream.WriteByte((byte)value); }
        public void Write(short value) { Write((ulong)value, 2); }
        public void Write(ushort value) { Write(value, 2); }
        public void Write(int value) { Write((ulong)value, 4); }
        public void Write(uint value) { Write(value, 4); }
        public void Write(long value) { Write((ulong)value, 8); }
        public void Write(ulong value) { Write(value, 8); }

        public void Write(byte[] value)
        {
            if (value == null) throw new ArgumentNullException("value");
            BaseStream.Write(value, 0, value.Length);
        }

        private void Write(ulong value, int count)
        {
            Write(BitConverter.GetBytes(value, count));
        }
    }
}
