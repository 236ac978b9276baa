// Stands in for a System4000 device on the SOLRETEC protocol (a device is not rebuilt): it reads
// the records the program's master sends over one end of a StreamPair, acknowledges erase, write
// and jump into a byte image, returns its pointer list, serves memory reads from the image,
// answers service commands from the state it holds (a clock it keeps, resets, its ring's live
// list, the scan's dual-ring telegrams) and NAKs what it does not know. As a router it passes a
// routed service command on to the device behind it that the record names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using HeatshrinkDotNet;
using SOLRETEC;
using System4000.ServiceCommands;

namespace Stubs.SolretecDevice
{
    public class SolretecDevice : IDisposable
    {
        private readonly Stream m_stream;
        private readonly SOLRETEC_ChannelCodec m_codec;
        private readonly Thread m_thread;
        private HeatshrinkHelper m_decompressor;
        private uint m_decompressAddress;

        /// <summary>Bus address the device answers on.</summary>
        public byte Address { get; set; }

        /// <summary>The memory the records write to and read from.</summary>
        public byte[] Image { get; private set; }

        /// <summary>Bytes one DELETE record without end address erases.</summary>
        public int PageSize { get; set; }

        public byte[] PointerList { get; set; }
        public byte[] Serial { get; set; }
        public byte[] Voltage { get; set; }
        public byte[] DeviceState { get; set; }
        public byte[] DualAlveTroe { get; set; }

        /// <summary>Data of the last lamp test (its duration), null before one came.</summary>
        public byte[] LampTest { get; private set; }

        /// <summary>
        /// The devices behind this one when it is a router, by their bus address: a ROUTING
        /// record's data start with that address and EGal, then the service command (or zeros
        /// for the pointer list); a command without data has two filler bytes in front.
        /// </summary>
        public Dictionary<byte, SolretecDevice> Routed { get; private set; }

        /// <summary>Address of the last JUMP_TO record, null before one came.</summary>
        public uint? JumpedTo { get; private set; }

        /// <summary>Every record the device received, in order.</summary>
        public List<SOLRETEC_Record> Received { get; private set; }

        /// <summary>Set to make the device NAK every record with this code.</summary>
        public SOLRETEC_NakType? NakEverything { get; set; }

        public SolretecDevice(Stream _stream, byte _address, int _imageSize)
        {
            m_stream = _stream;
            Address = _address;
            Image = new byte[_imageSize];
            for (int i = 0; i < Image.Length; i++)
                Image[i] = 0xFF;
            PageSize = 256;
            PointerList = new byte[SOLRETEC_Pointerlist.POINTERLIST_LENGTH];
            Serial = new byte[] { 0x12, 0x34, 0x56, 0x78 };
            Voltage = new byte[] { 0x00, 0xF0 };
            DeviceState = new byte[] { 0x01 };
            DualAlveTroe = new byte[141];
            Received = new List<SOLRETEC_Record>();
            Routed = new Dictionary<byte, SolretecDevice>();
            m_codec = new SOLRETEC_ChannelCodec(OnFrame);
            m_thread = new Thread(ReadLoop) { IsBackground = true, Name = "SOLRETEC stand-in device" };
            if (m_stream != null)
                m_thread.Start();
        }

        /// <summary>A device reached only through a router (no connection of its own).</summary>
        public SolretecDevice(byte _address, int _imageSize)
            : this(null, _address, _imageSize)
        {
        }

        public void Dispose()
        {
            if (m_stream != null)
                m_stream.Dispose();
        }

        private void ReadLoop()
        {
            byte[] buffer = new byte[512];
            try
            {
                int count;
                while ((count = m_stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < count; i++)
                        m_codec.Decode(buffer[i]);
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (IOException)
            {
            }
        }

        private void OnFrame(byte[] _frame)
        {
            SOLRETEC_Record request = new SOLRETEC_Record();
            SOLRETEC_RecordBuildResult built = request.Build(_frame);
            if (built == SOLRETEC_RecordBuildResult.ChecksumError || built == SOLRETEC_RecordBuildResult.RecordLengthToShort || built == SOLRETEC_RecordBuildResult.RecordIntegrityError)
                return;
            if (request.DeviceAddress != Address && !IsDeviceStateOfThisDevice(request))
                return;
            lock (Received)
                Received.Add(request);

            SOLRETEC_Record reply = new SOLRETEC_Record();
            reply.DeviceAddress = request.SourceDevice;
            reply.SourceDevice = Address;
            reply.RecordCounter = request.RecordCounter;
            reply.Address = request.Address;
            reply.MemorySelector = request.MemorySelector;
            reply.Type = SOLRETEC_RecordType.ACKNOWLEDGE;

            SOLRETEC_NakType? nak = NakEverything;
            if (nak == null && built == SOLRETEC_RecordBuildResult.UnsupportedRecordType)
                nak = SOLRETEC_NakType.NOT_SUPPORTED;
            if (nak == null)
                nak = Handle(request, reply);
            if (nak != null)
            {
                reply.Type = SOLRETEC_RecordType.NOT_ACKNOWLEDGE;
                reply.Data = new byte[] { (byte)nak.Value };
            }
            byte[] frame = SOLRETEC_ChannelCodec.EncodeFrame(reply.ToByteArray());
            m_stream.Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// Carries out the request; fills the reply with data where there is an answer, returns
        /// a NAK code where there is none.
        /// </summary>
        private SOLRETEC_NakType? Handle(SOLRETEC_Record _request, SOLRETEC_Record _reply)
        {
            byte[] data = _request.Data ?? new byte[0];
            switch (_request.Type)
            {
                case SOLRETEC_RecordType.UNLOCK:
                    return null;
                case SOLRETEC_RecordType.JUMP_TO:
                    JumpedTo = _request.Address;
                    return null;
                case SOLRETEC_RecordType.DELETE:
                    {
                        uint end = data.Length >= 4
                            ? (uint)(data[0] << 24 | data[1] << 16 | data[2] << 8 | data[3])
                            : (uint)(_request.Address + PageSize - 1);
                        if (end >= Image.Length || end < _request.Address)
                            return SOLRETEC_NakType.UNKNOWN_ADDRESS;
                        for (uint i = _request.Address; i <= end; i++)
                            Image[i] = 0xFF;
                        return null;
                    }
                case SOLRETEC_RecordType.DATA:
                case SOLRETEC_RecordType.MEMORY_SELECTOR:
                    return Write(_request.Address, data);
                case SOLRETEC_RecordType.START_COMPRESSED_DATA:
                    m_decompressor = new HeatshrinkHelper();
                    m_decompressor.DecompressStart();
                    m_decompressAddress = _request.Address;
                    return null;
                case SOLRETEC_RecordType.COMPRESSED_DATA:
                    {
                        if (m_decompressor == null)
                            return SOLRETEC_NakType.NOT_POSSIBLE;
                        byte[] plain = m_decompressor.DecompressAddMem(data);
                        SOLRETEC_NakType? result = Write(m_decompressAddress, plain);
                        m_decompressAddress += (uint)plain.Length;
                        return result;
                    }
                case SOLRETEC_RecordType.READ:
                    {
                        if (data.Length < 4)
                            return SOLRETEC_NakType.DATA_LENGTH;
                        uint length = (uint)(data[0] << 24 | data[1] << 16 | data[2] << 8 | data[3]);
                        if (_request.Address + length > Image.Length)
                            return SOLRETEC_NakType.UNKNOWN_ADDRESS;
                        byte[] answer = new byte[length];
                        Buffer.BlockCopy(Image, (int)_request.Address, answer, 0, (int)length);
                        _reply.Type = SOLRETEC_RecordType.DATA;
                        _reply.Data = answer;
                        return null;
                    }
                case SOLRETEC_RecordType.READ_POINTER_LIST:
                    if (data.Length == 0)
                        return Answer(_reply, PointerList);
                    // A command without data comes behind a filler byte: [EGal, command].
                    if (data.Length == 2 && data[0] == (byte)ServiceCommand.EGal)
                        data = new byte[] { data[1] };
                    return HandleServiceCommand(data, _reply);
                case SOLRETEC_RecordType.ROUTING:
                    {
                        // A command without data comes behind two filler bytes:
                        // [EGal, EGal, address, EGal, command].
                        if (data.Length == 5 && data[0] == (byte)ServiceCommand.EGal && data[1] == (byte)ServiceCommand.EGal && data[3] == (byte)ServiceCommand.EGal)
                            data = new byte[] { data[2], data[3], data[4] };
                        SolretecDevice routed;
                        if (data.Length < 3 || data[1] != (byte)ServiceCommand.EGal || !Routed.TryGetValue(data[0], out routed))
                            return SOLRETEC_NakType.UNKNOWN_ADDRESS;
                        lock (routed.Received)
                            routed.Received.Add(_request);
                        byte[] command = new byte[data.Length - 2];
                        Buffer.BlockCopy(data, 2, command, 0, command.Length);
                        // Nothing but zeros behind EGal asks for the routed device's pointer list.
                        if (Array.TrueForAll(command, b => b == 0))
                            return Answer(_reply, routed.PointerList);
                        SOLRETEC_NakType? result = routed.HandleServiceCommand(command, _reply);
                        Readdress(routed, data[0]);
                        return result;
                    }
                default:
                    return SOLRETEC_NakType.NOT_SUPPORTED;
            }
        }

        private SOLRETEC_NakType? HandleServiceCommand(byte[] _data, SOLRETEC_Record _reply)
        {
            switch ((ServiceCommand)_data[0])
            {
                case System4000.ServiceCommands.ServiceCommand.SCMD_GETSERIAL:
                    return Answer(_reply, Serial);
                case System4000.ServiceCommands.ServiceCommand.SCMD_GETDEVADR:
                    return Answer(_reply, new byte[] { Address });
                case System4000.ServiceCommands.ServiceCommand.SCMD_SETDEVADR:
                    if (_data.Length < 2)
                        return SOLRETEC_NakType.DATA_LENGTH;
                    Address = _data[1];
                    return Answer(_reply, new byte[] { Address });
                case System4000.ServiceCommands.ServiceCommand.SCMD_MEASURE_VOLTAGE:
                    return Answer(_reply, Voltage);
                case System4000.ServiceCommands.ServiceCommand.SCMD_GETDEVICESTATE:
                    return Answer(_reply, DeviceState);
                case System4000.ServiceCommands.ServiceCommand.SCMD_GETDUALALVETROE:
                    return Answer(_reply, DualAlveTroe);
                case System4000.ServiceCommands.ServiceCommand.SCMD_LAMPENTEST:
                    LampTest = new byte[_data.Length - 1];
                    Buffer.BlockCopy(_data, 1, LampTest, 0, LampTest.Length);
                    return null;
                case System4000.ServiceCommands.ServiceCommand.SCMD_SET_LOGMASK:
                    if (_data.Length < 5)
                        return SOLRETEC_NakType.DATA_LENGTH;
                    ReportMask = BitConverter.ToUInt32(_data, 1);
                    m_reportTo = _reply.DeviceAddress;
                    return null;
                case System4000.ServiceCommands.ServiceCommand.SCMD_SET_TIME:
                case System4000.ServiceCommands.ServiceCommand.SCMD_GET_TIME:
                    return HandleTime(_data, _reply);
                case System4000.ServiceCommands.ServiceCommand.SLCMD_DIAG_DATA_RESET:
                    Reset();
                    return null;
                case System4000.ServiceCommands.ServiceCommand.SLCMD_DIAG_TOP_SIT_LOID_FCT:
                    Reset();
                    foreach (SolretecDevice routed in Routed.Values)
                        routed.Reset();
                    return null;
                case System4000.ServiceCommands.ServiceCommand.B3SW_B2232F:
                    BuildLiveList();
                    return null;
                case System4000.ServiceCommands.ServiceCommand.SCMD_DUAL_SEND_RINGMAN:
                    return HandleDualRing(_data, _reply);
                default:
                    return SOLRETEC_NakType.NOT_SUPPORTED;
            }
        }

        #region Clock, resets, live list, dual ring

        /// <summary>
        /// SET_TIME sets the device's clock, GET_TIME reads it: one byte each for second, minute,
        /// hour, day, month and year after 2000, as the program's system time window sends them.
        /// The clock runs on from the time set.
        /// </summary>
        private SOLRETEC_NakType? HandleTime(byte[] _data, SOLRETEC_Record _reply)
        {
            if (_data[0] == (byte)ServiceCommand.SCMD_GET_TIME)
            {
                DateTime now = DateTime.Now + m_ClockOffset;
                return Answer(_reply, new byte[] { (byte)now.Second, (byte)now.Minute, (byte)now.Hour, (byte)now.Day, (byte)now.Month, (byte)(now.Year - 2000) });
            }
            if (_data.Length < 7)
                return SOLRETEC_NakType.DATA_LENGTH;
            try
            {
                m_ClockOffset = new DateTime(2000 + _data[6], _data[5], _data[4], _data[3], _data[2], _data[1]) - DateTime.Now;
            }
            catch (ArgumentOutOfRangeException)
            {
                return SOLRETEC_NakType.DATA_ERROR;
            }
            return null;
        }

        private TimeSpan m_ClockOffset;

        /// <summary>
        /// A restart: a lamp test running ends and the live list is gone until the ring is asked
        /// for it again; memory, address and clock stay.
        /// </summary>
        private void Reset()
        {
            LampTest = null;
            DualAlveTroe[LiveListValidByte] &= unchecked((byte)~LiveListValidBit);
            DualAlveTroe[DevCntIndex] = 0;
            Array.Clear(DualAlveTroe, LiveListIndex, LiveListLength);
        }

        /// <summary>
        /// The live-list request: the dual ring state lists this device and the devices on its
        /// ring (those behind it) and says the list is valid.
        /// </summary>
        private void BuildLiveList()
        {
            List<byte> live = new List<byte> { Address };
            live.AddRange(Routed.Keys.OrderBy(adr => adr));
            BitConverter.GetBytes(DualAlveTroeKenn).CopyTo(DualAlveTroe, 0);
            DualAlveTroe[LiveListValidByte] |= LiveListValidBit;
            DualAlveTroe[DevCntIndex] = (byte)live.Count;
            Array.Clear(DualAlveTroe, LiveListIndex, LiveListLength);
            live.CopyTo(DualAlveTroe, LiveListIndex);
        }

        // DualAlveTroe_t: ulKenn, ulDualState (DSB_LIVELIST_VALID 0x8000), ucDevCnt, two last
        // devices, flags, then one byte per address of the live list.
        private const uint DualAlveTroeKenn = 0x7200ADC1;
        private const int LiveListValidByte = 5;
        private const byte LiveListValidBit = 0x80;
        private const int DevCntIndex = 8;
        private const int LiveListIndex = 12;
        private const int LiveListLength = 127;

        /// <summary>Voltage the ring switched on at this device (dual-ring SetVoltage), 0 while off.</summary>
        public uint SupplyVoltage { get; private set; }

        /// <summary>
        /// A dual-ring telegram of the scan (T_DualRingMan_All: command, SIO, then the ring
        /// message: direction, M-command, receiver, sender, data size, two ident bytes, 248 data
        /// bytes), carried out on the ring (this device and those behind it). SetAddress gives the
        /// device with the serial number in the data (after the two device type bytes) the address
        /// in the last data byte; SetVoltage switches the supply of the receiver on or off. The
        /// answer is a telegram of the same layout from that device, with the idents of the
        /// request and in its first data byte 2 (done) or 1 (no such device).
        /// </summary>
        private SOLRETEC_NakType? HandleDualRing(byte[] _data, SOLRETEC_Record _reply)
        {
            const int head = 9;
            if (_data.Length < head || _data.Length < head + _data[6])
                return SOLRETEC_NakType.DATA_LENGTH;
            byte[] message = new byte[_data[6]];
            Buffer.BlockCopy(_data, head, message, 0, message.Length);
            List<SolretecDevice> ring = new List<SolretecDevice> { this };
            ring.AddRange(Routed.Values);
            SolretecDevice done;
            switch ((e_MCMD)_data[3])
            {
                case e_MCMD.MCMD_SETDEVADR:
                    if (message.Length < 3)
                        return SOLRETEC_NakType.DATA_LENGTH;
                    done = ring.Find(device => device.Serial.Length == message.Length - 3
                        && device.Serial.AsSpan().SequenceEqual(message.AsSpan(2, message.Length - 3)));
                    if (done != null)
                    {
                        byte oldAddress = done.Address;
                        done.Address = message[message.Length - 1];
                        if (done != this)
                            Readdress(done, oldAddress);
                    }
                    break;
                case e_MCMD.CMD_SetVoltage:
                    if (message.Length < 6)
                        return SOLRETEC_NakType.DATA_LENGTH;
                    done = ring.Find(device => device.Address == _data[4]);
                    if (done != null)
                        done.SupplyVoltage = message[0] != 0 ? BitConverter.ToUInt32(message, 2) : 0;
                    break;
                default:
                    return SOLRETEC_NakType.NOT_SUPPORTED;
            }
            byte[] answer = new byte[head + 248];
            answer[0] = (byte)ServiceCommand.SCMD_DUAL_RINGMAN_ANSWER;
            Buffer.BlockCopy(_data, 1, answer, 1, 3);
            answer[4] = _data[5];
            answer[5] = (done ?? this).Address;
            answer[6] = 1;
            answer[7] = _data[7];
            answer[8] = _data[8];
            answer[head] = (byte)(done != null ? 2 : 1);
            return Answer(_reply, answer);
        }

        /// <summary>
        /// A device behind this router that changed its address is reached under the new one.
        /// </summary>
        private void Readdress(SolretecDevice _routed, byte _oldAddress)
        {
            if (_routed.Address == _oldAddress)
                return;
            Routed.Remove(_oldAddress);
            Routed[_routed.Address] = _routed;
        }

        #endregion

        /// <summary>
        /// The device state is asked at address 128 with the device's address in the last data
        /// byte (the topology analysis).
        /// </summary>
        private bool IsDeviceStateOfThisDevice(SOLRETEC_Record _request)
        {
            byte[] data = _request.Data;
            return _request.DeviceAddress == DeviceStateAddress && data != null && data.Length > 1
                && data[0] == (byte)ServiceCommand.SCMD_GETDEVICESTATE && data[data.Length - 1] == Address;
        }

        /// <summary>Address the device state of a ring device is asked at.</summary>
        public const byte DeviceStateAddress = 128;

        private static SOLRETEC_NakType? Answer(SOLRETEC_Record _reply, byte[] _data)
        {
            _reply.Type = SOLRETEC_RecordType.DATA;
            _reply.Data = (byte[])_data.Clone();
            return null;
        }

        /// <summary>Report mask the program set last (SCMD_SET_LOGMASK, little-endian), 0 before.</summary>
        public uint ReportMask { get; private set; }

        private byte m_reportTo;
        private ushort m_reportCounter;

        /// <summary>
        /// Something happened on the device: while the report mask has its start bit, the device
        /// sends the line (code page 1252) to whoever set the mask as a REPORT record. Returns
        /// whether it was sent.
        /// </summary>
        public bool Report(string _line)
        {
            if ((ReportMask & (uint)System4000.GlobalViewHelpClass.CKeyStates.START) == 0 || m_stream == null)
                return false;
            SOLRETEC_Record record = new SOLRETEC_Record();
            record.DeviceAddress = m_reportTo;
            record.SourceDevice = Address;
            record.RecordCounter = ++m_reportCounter;
            record.Type = SOLRETEC_RecordType.REPORT;
            record.Data = System.Text.Encoding.GetEncoding(1252).GetBytes(_line);
            byte[] frame = SOLRETEC_ChannelCodec.EncodeFrame(record.ToByteArray());
            m_stream.Write(frame, 0, frame.Length);
            return true;
        }

        private SOLRETEC_NakType? Write(uint _address, byte[] _data)
        {
            if (_address + _data.Length > Image.Length)
                return SOLRETEC_NakType.UNKNOWN_ADDRESS;
            Buffer.BlockCopy(_data, 0, Image, (int)_address, _data.Length);
            return null;
        }
    }
}
