/*
 * Packed eight-byte list header: three 16-bit fields (head index, tail index, size), then a flags
 * byte and a checksum byte.
 */
using System;
using System.Runtime.InteropServices;

namespace System4000
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ListHead
    {
        public UInt16 HeadIdx { get; set; }
        public UInt16 TailIdx { get; set; }
        public UInt16 Size { get; set; }
        public byte Flags { get; set; }
        public byte Checksumme { get; set; }
    }
}
