namespace System4000 {
    /// <summary>
    /// Byte helpers of the ETHR3 (CALROVAN) module window.
    /// </summary>
    internal static partial class Ethr3Help {
        /// <summary>
        /// Reverses the byte order of the array in place.
        /// </summary>
        public static void SwapBytes(byte[] _bytes) {
            System.Array.Reverse(_bytes);
        }

        /// <summary>
        /// Length of the customer data read from the header of the CALROVAN image.
        /// </summary>
        public static bool TryGetDataLength(byte[] _headerData, out uint _dataLength) {
            // The header as QUAVIDEXSerializer writes it: HeaderLenght (2 bytes), the KDF name
            // (11 bytes), VersionX/Y/Z/R, FieldNum, Reserve_1, Reserve_2, then FieldNum data
            // fields of 12 bytes (Ident, FieldNum, Len, Adr), little-endian. The data ends behind
            // the field with the highest address: Adr + Len * FieldNum.
            _dataLength = 0;
            const int fieldNumOffset = 2 + 11 + 4;
            const int firstFieldOffset = fieldNumOffset + 3;
            if (_headerData == null || _headerData.Length < firstFieldOffset) {
                return false;
            }
            int fieldCount = _headerData[fieldNumOffset];
            if (_headerData.Length < firstFieldOffset + 12 * fieldCount) {
                return false;
            }
            for (int i = 0; i < fieldCount; i++) {
                int offset = firstFieldOffset + 12 * i;
                ushort fieldNum = System.BitConverter.ToUInt16(_headerData, offset + 2);
                uint len = System.BitConverter.ToUInt32(_headerData, offset + 4);
                uint adr = System.BitConverter.ToUInt32(_headerData, offset + 8);
                _dataLength = System.Math.Max(_dataLength, adr + len * fieldNum);
            }
            return true;
        }

        /// <summary>
        /// The records that write _data to the module from _startAddress into the memory
        /// _memorySelector (the pointer list's start address and memory of the area): the opening
        /// write record, the data in blocks of at most _blockSize bytes, the closing write record
        /// (SOLRETEC_Commands.RamWriteDataCommand), each with the given checksum type. With
        /// clampAddressBetween0x180and0x4000 the start address is kept inside 0x180..0x4000.
        /// The end address follows from the data. The firmware switches (toggle A/B, boot download,
        /// reboot) are not known to this program: a call that asks for one of them is refused. The
        /// area checksum (_checksum) has no place in these records and is not sent.
        /// </summary>
        public static System.Collections.Generic.List<SOLRETEC.SOLRETEC_Record> FillAndCreateSOLRETEC_RecordList(byte[] _data, ushort _blockSize,
            uint _checksum, byte _checksumType, uint _startAddress, byte _memorySelector, byte _deviceAddress, byte _routingSubAddress,
            uint _endAddress, bool toogleFirmwareABwhencueentIsB, bool clampAddressBetween0x180and0x4000, bool bootDownload1,
            byte _reserve, bool ethr3reboot, bool bootDownload2) {
            if (toogleFirmwareABwhencueentIsB || bootDownload1 || ethr3reboot || bootDownload2) {
                throw new System.NotSupportedException("ETHR3 firmware download records");
            }
            uint startAddress = _startAddress;
            if (clampAddressBetween0x180and0x4000) {
                startAddress = System.Math.Min(System.Math.Max(startAddress, 0x180u), 0x4000u);
            }
            System.Collections.Generic.List<SOLRETEC.SOLRETEC_Record> records = SOLRETEC.SOLRETEC_Commands.RamWriteDataCommand(_data, startAddress,
                _deviceAddress, _memorySelector, _blockSize);
            foreach (SOLRETEC.SOLRETEC_Record record in records) {
                record.ChecksumType = (SOLRETEC.SOLRETEC_ChecksumType)_checksumType;
            }
            return records;
        }
    }
}
