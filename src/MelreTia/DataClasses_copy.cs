/*
 * Reads fixed-size values from an EndianBinaryReader and turns hex text into right-aligned byte
 * arrays. ReadValue pulls one byte for each byte of T's marshalled size and applies the reader's
 * byte order. It also counts each byte against a caller-owned remaining length. GetBytesArray
 * checks the text against a resource pattern before it parses it, and sizes its result from the
 * length of a template array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using SYLELIA;

namespace MelreTia
{
    [Serializable]
    public class DataClasses_Help
    {
        public DataClasses_Help()
        {
        }

        /// <summary>
        /// Returns default, without an exception, when the reader is null or lenght runs out.
        /// Example: for a 4-byte uint with lenght 10 in ReadStatic mode, lenght is 6 afterwards. In
        /// any other mode each byte needs lenght above 1, so lenght 4 returns default at the fourth
        /// byte.
        /// </summary>
        public static T ReadValue<T>(EndianBinaryReader br, ref uint lenght)
        {
            if (br == null) return default;

            T tVal = default;
            // Boxes default(T) and pins the box so each byte can be written through its address; T
            // must be blittable for pinning.
            GCHandle gHandle = GCHandle.Alloc(tVal, GCHandleType.Pinned);

            Endianness endianness = br.BitConverter.Endianness;

            switch (endianness)
            {
                case Endianness.BigEndian:
                    // Every byte is read before the reversal, so the stream has advanced by the
                    // full size even when the loop below returns default.
                    List<byte> bigEndianReverseBytes = new List<byte>();

                    for (int i = 0; i < Marshal.SizeOf(typeof(T)); i++)
                        bigEndianReverseBytes.Add(br.ReadByte());

                    bigEndianReverseBytes.Reverse();

                    for (int i = 0; i < Marshal.SizeOf(typeof(T)); i++)
                    {
                        IntPtr differSize = IntPtr.Add(gHandle.AddrOfPinnedObject(), i);

                        if (br.BufferMode() == BufferType.ReadStatic)
                        {
                            if (lenght > 0)
                            {
                                // A remaining length longer than the stream writes zero here, but
                                // the byte was already consumed.
                                Marshal.WriteByte(differSize, lenght > br.BaseStream.Length ? (byte)0 : bigEndianReverseBytes.ElementAt(i));

                                lenght -= 1;
                            }
                            else
                            {
                                gHandle.Free();

                                return default;
                            }
                        }
                        else
                        {
                            if (lenght > 1)
                            {
                                Marshal.WriteByte(differSize, lenght >= br.BaseStream.Length ? (byte)0 : bigEndianReverseBytes.ElementAt(i));

                                lenght -= 1;
                            }
                            else
                            {
                                gHandle.Free();

                                return default;
                            }
                        }
                    }
                    break;

                case Endianness.LittleEndian:
                    for (int i = 0; i < Marshal.SizeOf(typeof(T)); i++)
                    {
                        IntPtr differSize = IntPtr.Add(gHandle.AddrOfPinnedObject(), i);
                        if (br.BufferMode() == BufferType.ReadStatic)
                        {
                            if (lenght > 0)
                            {
                                // The zero case skips ReadByte, so unlike the big-endian path the
                                // stream does not advance.
                                Marshal.WriteByte(differSize, lenght > br.BaseStream.Length ? (byte)0 : br.ReadByte());

                                lenght -= 1;
                            }
                            else
                            {
                                gHandle.Free();

                                return default;
                            }
                        }
                        else
                        {
                            if (lenght > 1)
                            {
                                Marshal.WriteByte(differSize, lenght >= br.BaseStream.Length ? (byte)0 : br.ReadByte());

                                lenght -= 1;
                            }
                            else
                            {
                                gHandle.Free();

                                return default;
                            }
                        }
                    }
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
            // The pinned box now holds the written bytes; unboxing it yields the value.
            tVal = (T)gHandle.Target;
            gHandle.Free();

            return tVal;
        }

        /// <summary>
        /// Only the length of _destBytes is used, not its contents. Example: "0A 1B 2" becomes
        /// "0A1B", which parses to 0x0A,0x1B; with a 4-byte template the result is 00 00 0A 1B.
        /// </summary>
        public static byte[] GetBytesArray(string _wert, byte[] _destBytes)
        {
            string hexstringSrc = _wert.Replace(" ", "");

            // Drops a trailing odd character so every remaining pair forms one byte.
            if (hexstringSrc.Count() % 2 != 0)
                hexstringSrc = hexstringSrc.Substring(0, hexstringSrc.Length - 1);

            if (new Regex(Properties.Resources.REGEX_RDBS_FAMILYCODE).IsMatch(hexstringSrc))
            {
                byte[] srcBytes = (from n in Enumerable.Range(0, hexstringSrc.Length) where n % 2 == 0 select Convert.ToByte(hexstringSrc.Substring(n, 2), 16)).ToArray();

                // Keeps the leading bytes when the parsed input is longer than the template.
                if (srcBytes.Count().CompareTo(_destBytes.Length) > 0)
                    srcBytes = srcBytes.Take(_destBytes.Length).ToArray();

                byte[] destBytes = new byte[_destBytes.Length];

                // Copies the bytes to the end of the array, so shorter input is zero-padded on the
                // left.
                Buffer.BlockCopy(srcBytes, 0, destBytes, destBytes.Length - srcBytes.Length, srcBytes.Length);

                return destBytes;
            }
            else
                throw new Exception(Properties.Resources.CHECK_HEX);
        }
    }
}
