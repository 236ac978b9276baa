/*
 * Rebuilds a Huffman code tree from a header at the front of a byte array, then decodes the bits
 * that follow into bytes. Decode calls getCodeTable first. That method reads a symbol count and an
 * output length, grows the tree one code at a time, and leaves its position at the first data
 * byte. decode then starts at that byte and walks the tree one bit at a time, from the high bit of
 * each byte down, emitting a symbol at each leaf.
 */
using SYLELIA.System4000;
using System;
using System.Collections.Generic;

namespace SYLELIA.Utilities
{
    public class HuffmanDecoder
    {
        public HuffmanDecoder()
        {
            root = null;
            dataList = new List<byte>();
        }
        public static byte[] Decode(byte[] _bytes)
        {
            HuffmanNode root = null;
            uint data_size;
            int map_count = 0;

            // map_count comes back as the byte offset just past the code table, so it is passed on
            // as the byte where the data bits start.
            root = HuffmanDecoder.getCodeTable(_bytes, out map_count, out data_size);
            byte restLastByte;
            int bDataStartIndex;
            uint checkSum;
            byte[] data = HuffmanDecoder.decode(_bytes, data_size, root, map_count, 0
                                            , _bytes.Length * 8, out bDataStartIndex
                                            , out restLastByte, 0, out checkSum);
            return data;
        }
        static byte[] decode(byte[] _bytes, uint _data_size, HuffmanNode _root, int _bDataStartIndex, byte _startMaku, int _indexEnd, out int readIndex, out byte restLastByte, uint dataCount, out uint calCheckSum)
        {
            // Each symbol takes at least one bit, so the output length is capped by the bits left:
            // for a 10-byte input with data at byte 8, 80 - 64 = 16 leaves at most 16 symbols.
            long availableBits = Math.Min((long)_indexEnd, (long)_bytes.Length * 8) - ((long)_bDataStartIndex * 8 + _startMaku);
            if (availableBits < 0)
            {
                availableBits = 0;
            }
            if (_data_size > availableBits)
            {
                _data_size = (uint)availableBits;
            }
            byte[] retByteData = new byte[_data_size];
            uint wIndex = dataCount;
            int bRIndex = _bDataStartIndex * 8 + (int)_startMaku;
            try
            {

                HuffmanNode pNode = _root;

                // Bits are read from the high end of each byte; a start offset of 3 gives a first
                // mask of 0x10.
                byte binaryMask = (byte)(0x80 >> (_startMaku & 0x07));
                for (int index = _bDataStartIndex; (index < _bytes.Length) && (_data_size > 0) && index != _indexEnd; index++)
                {
                    byte curByte = _bytes[index];
                    while ((_data_size > 0) && (binaryMask != 0) && (bRIndex <= _indexEnd))
                    {
                        pNode = (((curByte & binaryMask) == (byte)0x00) ? pNode.Zero : pNode.One);
                        binaryMask = (byte)(binaryMask >> 1);
                        ++bRIndex;
                        // Reaching a leaf emits its symbol and restarts the walk at the root for
                        // the next code.
                        if (pNode.IsLeaf)
                        {
                            retByteData[wIndex++] = pNode.Symbol;
                            pNode = _root;
                            --_data_size;
                        }
                    }
                    // Every byte after the first is read from its top bit.
                    binaryMask = 0x080;

                }
                // The end position is split into a byte index and a bit offset, e.g. bit 67 gives
                // byte 8, bit 3; the third output is the write count.
                restLastByte = (byte)((bRIndex % 8));
                readIndex = (int)bRIndex / 8;
                calCheckSum = wIndex;

                return retByteData;
            }
            catch
            {
                // A null tree or a missing child throws during the walk; the buffer is still
                // returned, with unwritten bytes left zero.
                restLastByte = (byte)((bRIndex % 8));
                readIndex = (int)bRIndex / 8;
                calCheckSum = wIndex;

                return retByteData;
            }
        }
        /// <summary>
        /// Rounds a bit count up to whole bytes: 13 gives 1 + 1 = 2, 16 gives 2.
        /// </summary>
        static uint getByteCount(uint _count)
        {
            ulong div = (ulong)(_count / 8);
            int s = (((_count % 8) == 0) ? 0 : 1);
            return (uint)(div + (ulong)s);
        }
        /// <summary>
        /// Unlike decode, this counts bits from the low end of a byte: index 9 is bit 1 of byte 1.
        /// </summary>
        static byte getBitAt(byte[] _bytes, uint _index)
        {
            return (byte)(((_bytes[_index / 8]) >> (((byte)_index % 8) & 0x07)) & 0x01);
        }
        /// <summary>
        /// The table begins with two 4-byte integers in the machine's byte order: the entry count,
        /// then the output length. Each entry after them is a symbol byte, a bit-length byte, and
        /// enough bytes to hold that many code bits.
        /// </summary>
        public static HuffmanNode getCodeTable(byte[] _bytes, out int pindex, out uint data_count)
        {
            pindex = 0;
            data_count = 0;
            try
            {
                HuffmanNode root = HuffmanNode.new_nonleaf_node(0, null, null);
                UInt32 indexCount = 0;
                indexCount = (UInt32)(BitConverter.ToUInt32(new byte[] { _bytes[0], _bytes[1], _bytes[2], _bytes[3] }, 0));
                pindex += 4;
                data_count = BitConverter.ToUInt32(new byte[] { _bytes[pindex + 0], _bytes[pindex + 1], _bytes[pindex + 2], _bytes[pindex + 3] }, 0);
                pindex += 4;
                // The loop stops when the count reaches 1, so a count of N reads N - 1 entries.
                while (indexCount > 1)
                {
                    byte[] tmpBytes;
                    HuffmanNode pNode = root;
                    byte _symbol = _bytes[pindex++];
                    --indexCount;
                    byte len = _bytes[pindex++];
                    byte len_re = (byte)getByteCount(len);
                    tmpBytes = new byte[len_re];

                    Array.Copy(_bytes, pindex, tmpBytes, 0, len_re);
                    pindex += len_re;
                    for (uint indexReq = 0; indexReq < len; indexReq++)
                    {
                        if (HuffmanDecoder.getBitAt(tmpBytes, indexReq) > 0)
                        {
                            if (pNode.One == null)
                            {
                                // The node for the last bit of a code is created as the leaf;
                                // existing nodes on the path are reused, so codes sharing a prefix
                                // share nodes.
                                pNode.One = (indexReq == (len - 1)) ? HuffmanNode.new_leaf_node(_symbol) : HuffmanNode.new_nonleaf_node(0, null, null);
                                pNode.One.Parent = pNode;
                            }
                            pNode = pNode.One;
                        }
                        else
                        {
                            if (pNode.Zero == null)
                            {
                                pNode.Zero = (indexReq == (len - 1)) ? HuffmanNode.new_leaf_node(_symbol) : HuffmanNode.new_nonleaf_node(0, null, null);
                                pNode.Zero.Parent = pNode;
                            }
                            pNode = pNode.Zero;
                        }
                    }
                }
                return root;
            }
            catch
            {
                // Any read past the end gives a null tree, and the out values keep whatever had
                // been read.
                return null;
            }
        }
        public uint CurrentReadBytes => curReadBytes;
        HuffmanNode root = null;
        List<byte> dataList = null;
        int indexCount = 0;
        byte restLastByte = 0;
        int readIndex = 0;
        uint dataCount = 0;
        byte startMask = 0;
        uint curReadBytes;
    }
    public class HuffmanNode
    {
        public HuffmanNode()
        {
        }
        public static HuffmanNode new_nonleaf_node(uint _count, HuffmanNode _zero, HuffmanNode _one)
        {
            HuffmanNode _node = new HuffmanNode();
            _node.IsLeaf = false;
            _node.Count = _count;
            _node.Zero = _zero;
            _node.One = _one;
            _node.Symbol = 0x00;
            return _node;
        }
        public static HuffmanNode new_leaf_node(byte _symbol)
        {
            HuffmanNode _node = new HuffmanNode();
            _node.Symbol = _symbol;
            _node.IsLeaf = true;
            return _node;
        }
        public uint Count { get; set; }
        public bool IsLeaf { get; set; }
        /// <summary>
        /// Set while the tree is built; decoding follows only Zero and One.
        /// </summary>
        public HuffmanNode Parent { get; set; }
        public HuffmanNode Zero { get; set; }
        public HuffmanNode One { get; set; }
        public byte Symbol { get; set; }
    }
}
