using System;

namespace SOLRETEC
{
    /// <summary>
    /// The control bytes of the DLE framing (DLE STX data DLE ETX, a DLE in the data sent twice)
    /// and the removal of that doubling.
    /// </summary>
    public static class FrameCodec
    {
        public const byte STX = 0x02;
        public const byte ETX = 0x03;
        public const byte DLE = 0x10;

        /// <summary>
        /// Returns the _length bytes from _offset with every doubled DLE taken back to one.
        /// </summary>
        public static byte[] DataEcapsulationRemoval(byte[] _buffer, int _offset, int _length)
        {
            byte[] result = new byte[_length];
            int count = 0;
            for (int i = _offset; i < _offset + _length; i++)
            {
                result[count++] = _buffer[i];
                if (_buffer[i] == DLE && i + 1 < _offset + _length && _buffer[i + 1] == DLE)
                    i++;
            }
            Array.Resize(ref result, count);
            return result;
        }
    }
}
