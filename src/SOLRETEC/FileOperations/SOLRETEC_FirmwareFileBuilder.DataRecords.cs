using System;
using System.Collections.Generic;
using HeatshrinkDotNet;

namespace SOLRETEC.FileOperations
{
    public static partial class SOLRETEC_FirmwareFileBuilder
    {
        /// <summary>
        /// Data records for _data from _startAddress, _blockSize bytes each (with _alignBlocks none
        /// crosses a multiple of _blockSize). Each is a copy of _template numbered from its
        /// RecordNumber on; _template is left with the next free number. Routed records carry the
        /// sub-address in front of the data. Compressed, the heatshrink stream of _data follows a
        /// START_COMPRESSED_DATA record that names the length of _data (4 bytes, big-endian).
        /// </summary>
        public static List<SOLRETEC_Record> ConvertToSOLRETEC(byte[] _data, UInt32 _startAddress, ref SOLRETEC_Record _template, UInt16 _blockSize,
            bool _alignBlocks, bool _routingEnabled, byte _routingSubAdress, bool _compress)
        {
            List<SOLRETEC_Record> records = new List<SOLRETEC_Record>();
            byte[] payload = _data;
            SOLRETEC_RecordType dataType = SOLRETEC_RecordType.DATA;
            if (_compress)
            {
                payload = HeatshrinkHelper.CompressMem(_data);
                dataType = SOLRETEC_RecordType.COMPRESSED_DATA;
                _template.Address = _startAddress;
                _template.Type = _routingEnabled ? SOLRETEC_RecordType.eBank_Use : SOLRETEC_RecordType.START_COMPRESSED_DATA;
                _template.Data = RoutedData(new byte[] { (byte)(_data.Length >> 24), (byte)(_data.Length >> 16), (byte)(_data.Length >> 8), (byte)_data.Length }, _routingEnabled, _routingSubAdress);
                records.Add((SOLRETEC_Record)_template.Clone());
                _template.RecordNumber++;
            }

            _template.Type = _routingEnabled ? SOLRETEC_RecordType.eBank_Use : dataType;
            int offset = 0;
            while (offset < payload.Length)
            {
                uint address = (uint)(_startAddress + offset);
                int count = Math.Min(_blockSize, payload.Length - offset);
                if (_alignBlocks && !_compress)
                    count = Math.Min(count, _blockSize - (int)(address % _blockSize));
                byte[] block = new byte[count];
                Buffer.BlockCopy(payload, offset, block, 0, count);
                _template.Address = address;
                _template.Data = RoutedData(block, _routingEnabled, _routingSubAdress);
                records.Add((SOLRETEC_Record)_template.Clone());
                _template.RecordNumber++;
                offset += count;
            }
            _template.Data = null;
            return records;
        }

        private static byte[] RoutedData(byte[] _data, bool _routingEnabled, byte _routingSubAdress)
        {
            if (!_routingEnabled)
                return _data;
            byte[] routed = new byte[_data.Length + 1];
            routed[0] = _routingSubAdress;
            Buffer.BlockCopy(_data, 0, routed, 1, _data.Length);
            return routed;
        }
    }
}
