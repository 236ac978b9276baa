// Stands in for the PCMTuner part of the UniversalPatcher library (outside code that no package
// registry serves): the Fletcher-16 area check of KDF images and the info logger.
using System.Diagnostics;

namespace UniversalPatcher
{
    public static class PCMTuner
    {
        public static class Checksum
        {
            /// <summary>
            /// Fletcher-16 (sums modulo 255, the second sum in the high byte) over the bytes of the
            /// area before its last two, compared with the checksum stored little-endian in those
            /// two bytes. An area outside the data fails.
            /// </summary>
            public static bool Check_KDF_ChecksumAreaFletcher16(uint _start, uint _length, byte[] _data)
            {
                if (_length < 2 || (ulong)_start + _length > (ulong)_data.Length)
                    return false;

                uint end = _start + _length - 2;
                ushort stored = (ushort)(_data[end] | (_data[end + 1] << 8));
                return Fletcher16(_data, _start, _length - 2) == stored;
            }

            private static ushort Fletcher16(byte[] _data, uint _start, uint _count)
            {
                uint sum1 = 0;
                uint sum2 = 0;
                for (uint i = _start; i < _start + _count; i++)
                {
                    sum1 = (sum1 + _data[i]) % 255;
                    sum2 = (sum2 + sum1) % 255;
                }
                return (ushort)((sum2 << 8) | sum1);
            }
        }

        public static class Logger
        {
            public static void info(string _text)
            {
                Trace.WriteLine(_text);
            }
        }
    }
}
