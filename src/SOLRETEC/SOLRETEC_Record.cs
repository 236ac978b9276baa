using System;

namespace SOLRETEC
{
    /// <summary>
    /// One SOLRETEC record: the unit the master sends and the device answers with. On the wire
    /// (inside the DLE frame of SOLRETEC_ChannelCodec) it is laid out as
    /// target, source, type, command, counter (u16), address (u32), memory selector,
    /// checksum type, length (u16), data, checksum; all numbers big-endian.
    /// </summary>
    public class SOLRETEC_Record : ICloneable
    {
        /// <summary>
        /// Bytes in front of the data.
        /// </summary>
        public const int HEADER_LENGTH = 14;

        /// <summary>
        /// Bus address of the PC, the sender of every record the master builds.
        /// </summary>
        public const byte PC_ADDRESS = 2;

        byte m_DeviceAddress;
        byte m_SourceDevice = PC_ADDRESS;
        SOLRETEC_RecordType m_Type;
        byte m_Command;
        ushort m_RecordCounter;
        uint m_Address;
        byte m_MemorySelector;
        SOLRETEC_ChecksumType m_ChecksumType = SOLRETEC_ChecksumType._8Bit;
        int m_Length = -1;
        byte[] m_Data;

        #region Properties

        /// <summary>
        /// Address of the device the record goes to.
        /// </summary>
        public byte DeviceAddress
        {
            get { return m_DeviceAddress; }
            set { m_DeviceAddress = value; }
        }

        public byte ReceiverAddress { get { return DeviceAddress; } set { DeviceAddress = value; } }
        public byte _DestinationAddress { get { return DeviceAddress; } set { DeviceAddress = value; } }
        public byte DestinationDevice { get { return DeviceAddress; } set { DeviceAddress = value; } }
        public byte ProductionNr { get { return DeviceAddress; } set { DeviceAddress = value; } }
        public byte DeviceId { get { return DeviceAddress; } set { DeviceAddress = value; } }

        /// <summary>
        /// Address of the sender; the PC unless set otherwise.
        /// </summary>
        public byte SourceDevice
        {
            get { return m_SourceDevice; }
            set { m_SourceDevice = value; }
        }

        public SOLRETEC_RecordType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public SOLRETEC_RecordType RecordType { get { return Type; } set { Type = value; } }
        public SOLRETEC_RecordType DataTag { get { return Type; } set { Type = value; } }
        public SOLRETEC_RecordType Commando { get { return Type; } set { Type = value; } }
        public SOLRETEC_RecordType solretec_recordtype { get { return Type; } set { Type = value; } }

        /// <summary>
        /// Command byte of the record type, where the type has several commands.
        /// </summary>
        public byte Command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }

        /// <summary>
        /// Running number of the record within its operation.
        /// </summary>
        public ushort RecordCounter
        {
            get { return m_RecordCounter; }
            set { m_RecordCounter = value; }
        }

        public ushort RecordNumber { get { return RecordCounter; } set { RecordCounter = value; } }
        public ushort SequenceNr { get { return RecordCounter; } set { RecordCounter = value; } }

        /// <summary>
        /// Memory address the record reads, writes, erases or jumps to.
        /// </summary>
        public uint Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        public uint RecordAdress { get { return Address; } set { Address = value; } }
        public uint Memory_Address { get { return Address; } set { Address = value; } }

        /// <summary>
        /// Memory the address lies in (0x00 EEPROM, 0x01 FRAM, 0x02 internal, 0x03 external).
        /// </summary>
        public byte MemorySelector
        {
            get { return m_MemorySelector; }
            set { m_MemorySelector = value; }
        }

        public byte TargetMajorRevision { get { return MemorySelector; } set { MemorySelector = value; } }
        public byte Memory_NumberOfPages { get { return MemorySelector; } set { MemorySelector = value; } }
        public byte GroupPointer { get { return MemorySelector; } set { MemorySelector = value; } }

        /// <summary>
        /// Text the progress shows while the record is sent, where IsUserVisible (not sent).
        /// </summary>
        public string startCommandRuntimeText { get; set; }
        public bool IsUserVisible { get; set; }

        /// <summary>
        /// Checksum the record is sent with.
        /// </summary>
        public SOLRETEC_ChecksumType ChecksumType
        {
            get { return m_ChecksumType; }
            set { m_ChecksumType = value; }
        }

        public byte TargetMinorRevision { get { return (byte)ChecksumType; } set { ChecksumType = (SOLRETEC_ChecksumType)value; } }

        /// <summary>
        /// Length field of the record: the length of the data unless set otherwise (a pointer
        /// list request names the number of bytes it wants).
        /// </summary>
        public int Length
        {
            get { return m_Length >= 0 ? m_Length : (m_Data == null ? 0 : m_Data.Length); }
            set { m_Length = value; }
        }


        public byte[] Data
        {
            get { return m_Data; }
            set { m_Data = value; }
        }

        public byte[] DataBuffer { get { return Data; } set { Data = value; } }
        public byte[] solretec_data { get { return Data; } set { Data = value; } }

        /// <summary>
        /// Byte of the data; a record without data reads as 0.
        /// </summary>
        public byte this[int _index]
        {
            get { return (m_Data != null && _index < m_Data.Length) ? m_Data[_index] : (byte)0; }
        }

        #endregion

        #region Build / Serialize

        /// <summary>
        /// Fills the record from the bytes of one decoded frame.
        /// </summary>
        public SOLRETEC_RecordBuildResult Build(byte[] _raw)
        {
            if (_raw == null || _raw.Length < HEADER_LENGTH)
                return SOLRETEC_RecordBuildResult.RecordLengthToShort;

            SOLRETEC_ChecksumType checksumType = (SOLRETEC_ChecksumType)_raw[11];
            if (!Enum.IsDefined(typeof(SOLRETEC_ChecksumType), checksumType))
                return SOLRETEC_RecordBuildResult.RecordIntegrityError;

            int checksumLength = ChecksumLength(checksumType);
            int dataLength = _raw.Length - HEADER_LENGTH - checksumLength;
            if (dataLength < 0)
                return SOLRETEC_RecordBuildResult.RecordLengthToShort;

            byte[] checksum = ComputeChecksum(_raw, _raw.Length - checksumLength, checksumType);
            for (int i = 0; i < checksumLength; i++)
            {
                if (_raw[_raw.Length - checksumLength + i] != checksum[i])
                    return SOLRETEC_RecordBuildResult.ChecksumError;
            }

            m_DeviceAddress = _raw[0];
            m_SourceDevice = _raw[1];
            m_Type = (SOLRETEC_RecordType)_raw[2];
            m_Command = _raw[3];
            m_RecordCounter = (ushort)(_raw[4] << 8 | _raw[5]);
            m_Address = (uint)(_raw[6] << 24 | _raw[7] << 16 | _raw[8] << 8 | _raw[9]);
            m_MemorySelector = _raw[10];
            m_ChecksumType = checksumType;
            m_Length = _raw[12] << 8 | _raw[13];
            m_Data = new byte[dataLength];
            Buffer.BlockCopy(_raw, HEADER_LENGTH, m_Data, 0, dataLength);

            if (!Enum.IsDefined(typeof(SOLRETEC_RecordType), m_Type))
                return SOLRETEC_RecordBuildResult.UnsupportedRecordType;
            return SOLRETEC_RecordBuildResult.Record_OK;
        }

        /// <summary>
        /// The record as it goes into a frame (before DLE stuffing).
        /// </summary>
        public byte[] ToByteArray()
        {
            int dataLength = m_Data == null ? 0 : m_Data.Length;
            int checksumLength = ChecksumLength(m_ChecksumType);
            byte[] raw = new byte[HEADER_LENGTH + dataLength + checksumLength];
            raw[0] = m_DeviceAddress;
            raw[1] = m_SourceDevice;
            raw[2] = (byte)m_Type;
            raw[3] = m_Command;
            raw[4] = (byte)(m_RecordCounter >> 8);
            raw[5] = (byte)m_RecordCounter;
            raw[6] = (byte)(m_Address >> 24);
            raw[7] = (byte)(m_Address >> 16);
            raw[8] = (byte)(m_Address >> 8);
            raw[9] = (byte)m_Address;
            raw[10] = m_MemorySelector;
            raw[11] = (byte)m_ChecksumType;
            raw[12] = (byte)(Length >> 8);
            raw[13] = (byte)Length;
            if (dataLength > 0)
                Buffer.BlockCopy(m_Data, 0, raw, HEADER_LENGTH, dataLength);
            byte[] checksum = ComputeChecksum(raw, raw.Length - checksumLength, m_ChecksumType);
            Buffer.BlockCopy(checksum, 0, raw, raw.Length - checksumLength, checksumLength);
            return raw;
        }

        private static int ChecksumLength(SOLRETEC_ChecksumType _type)
        {
            switch (_type)
            {
                case SOLRETEC_ChecksumType._8Bit: return 1;
                case SOLRETEC_ChecksumType._16Bit: return 2;
                default: return 0;
            }
        }

        /// <summary>
        /// Two's complement of the byte sum (8 bit: all bytes then add up to 0) or the 16-bit sum.
        /// </summary>
        private static byte[] ComputeChecksum(byte[] _raw, int _count, SOLRETEC_ChecksumType _type)
        {
            int sum = 0;
            for (int i = 0; i < _count; i++)
                sum += _raw[i];
            switch (_type)
            {
                case SOLRETEC_ChecksumType._8Bit: return new byte[] { (byte)(0x100 - (sum & 0xFF)) };
                case SOLRETEC_ChecksumType._16Bit: return new byte[] { (byte)(sum >> 8), (byte)sum };
                default: return new byte[0];
            }
        }

        #endregion

        #region Copy

        public object Clone()
        {
            SOLRETEC_Record copy = (SOLRETEC_Record)MemberwiseClone();
            copy.m_Data = m_Data == null ? null : (byte[])m_Data.Clone();
            return copy;
        }

        public object Copy()
        {
            return Clone();
        }

        #endregion

        public override string ToString()
        {
            return string.Format("{0}->{1} {2} #{3} @0x{4:X8} [{5}]", m_SourceDevice, m_DeviceAddress, m_Type, m_RecordCounter, m_Address, m_Data == null ? "" : BitConverter.ToString(m_Data));
        }
    }
}
