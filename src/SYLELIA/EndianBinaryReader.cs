using System;
using System.IO;

namespace SYLELIA
{
    /// <summary>
    /// How DataClasses_Help.ReadValue treats the last byte of a record's length: ReadStatic reads
    /// it like every other, ReadDynamic leaves it (the checksum) to the caller.
    /// </summary>
    public enum BufferType
    {
        ReadStatic,
        ReadDynamic
    }

    /// <summary>
    /// Reads numbers in the byte order of its converter from a stream.
    /// </summary>
    public class EndianBinaryReader
    {
        public EndianBinaryReader(EndianBitConverter bitConverter, Stream stream)
            : this(bitConverter, stream, true)
        {
        }

        /// <param name="inclusive">true: a record's length includes its last byte (ReadStatic).</param>
        public EndianBinaryReader(EndianBitConverter bitConverter, Stream stream, bool inclusive)
        {
            if (bitConverter == null) throw new ArgumentNullException("bitConverter");
            if (stream == null) throw new ArgumentNullException("stream");
            BitConverter = bitConverter;
            BaseStream = stream;
            Inclusive = inclusive;
        }

        public EndianBitConverter BitConverter { get; private set; }

        /// <summary>
        /// The converter, under the names the SYLELIA and CALROVAN readers use.
        /// </summary>
        public EndianBitConverter Endianness { get { return BitConverter; } }
        public EndianBitConverter bytes { get { return BitConverter; } }

        public Stream BaseStream { get; private set; }

        public bool Inclusive { get; private set; }

        public BufferType BufferMode()
        {
            return Inclusive ? BufferType.ReadStatic : BufferType.ReadDynamic;
        }

        public byte ReadByte()
        {
            int value = BaseStream.ReadByte();
            if (value < 0) throw new EndOfStreamException();
            return (byte)value;
        }

        public ushort ReadUInt16() { return (ushort)Read(2); }
        public int ReadInt32() { return (int)Read(4); }
        public uint ReadUInt32() { return (uint)Read(4); }

        private ulong Read(int count)
        {
            byte[] buffer = new byte[count];
            for (int i = 0; i < count; i++)
            {
                buffer[i] = ReadByte();
            }
            return BitConverter.ToUInt64(buffer, count);
        }
    }
}
