using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SYLELIA;

namespace CALROVAN
{
    [Serializable]
    public class DataClasses_Help
    {
        public DataClasses_Help()
        {
        }

        public static T ReadValue<T>(EndianBinaryReader br, ref UInt32 lenght)
        {
            // With no reader, lenght is left unchanged.
            if (br == null) return default(T);
            T x = default(T);
            // Alloc boxes x, and the bytes below are written into that pinned box. Pinned
            // allocation throws for non-blittable T, so T must be a blittable value type.
            GCHandle handle = GCHandle.Alloc(x, GCHandleType.Pinned);

            EndianBitConverter m_endian;
            m_endian = br.bytes;
            Endianness mEndianness;
            mEndianness = m_endian.Endianness;

            var array = new List<byte>();
            switch (mEndianness)
            {
                case Endianness.LittleEndian:
                    {
                        for (var j = 0; j < Marshal.SizeOf(typeof(T)); j++)
                        {
                            var LEIntptrPlace = IntPtr.Add(handle.AddrOfPinnedObject(), j);

                            // Inclusive picks the zero-fill boundary. With a stream length of 10
                            // and lenght 10, Inclusive reads a byte, while the other branch writes
                            // 0 and consumes nothing from the stream.
                            if (br.Inclusive)
                            {
                                // Each byte costs one unit of lenght, and the caller sees the
                                // remainder through ref. If lenght runs out partway through a
                                // value, any bytes already read are dropped, default(T) is
                                // returned and lenght stays at 0.
                                if (lenght > 0)
                                {
                                    Marshal.WriteByte(LEIntptrPlace, lenght > br.BaseStream.Length ? (byte)0 : (byte)br.ReadByte());
                                    lenght -= 1;
                                }
                                else
                                { handle.Free(); return default(T); }
                            }
                            else
                            {
                                if (lenght > 0)
                                {
                                    Marshal.WriteByte(LEIntptrPlace, lenght >= br.BaseStream.Length ? (byte)0 : (byte)br.ReadByte());
                                    lenght -= 1;
                                }
                                else
                                { handle.Free(); return default(T); }
                            }
                        }
                        break;
                    }
                case Endianness.BigEndian:
                    {
                        // Big endian reads the full size of T from the stream first, whatever
                        // lenght is. The stream therefore advances by the whole value even when
                        // the loop below returns default or writes zeros.
                        for (var r = 0; r < Marshal.SizeOf(typeof(T)); r++)
                            array.Add((byte)br.ReadByte());

                        // Reversing puts the least significant byte first, the same order the
                        // Little branch copies straight from the stream.
                        array.Reverse();

                        for (int j = 0; j < Marshal.SizeOf(typeof(T)); j++)
                        {
                            var p = IntPtr.Add(handle.AddrOfPinnedObject(), j);

                            if (br.Inclusive)
                            {
                                if (lenght > 0)
                                {
                                    Marshal.WriteByte(p, lenght > br.BaseStream.Length ? (byte)0 : array.ElementAt(j));
                                    lenght -= 1;
                                }
                                else
                                { handle.Free(); return default(T); }
                            }
                            else
                            {
                                if (lenght > 0)
                                {
                                    Marshal.WriteByte(p, lenght >= br.BaseStream.Length ? (byte)0 : array.ElementAt(j));
                                    lenght -= 1;
                                }
                                else
                                { handle.Free(); return default(T); }
                            }
                        }
                        break;
                    }
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Reads the value back from the box that received the bytes, not from the local x.
            x = (T)handle.Target;
            handle.Free();
            return x;
        }
    }
}
