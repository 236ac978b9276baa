// Stands in for a System4000 device on the SOLRETEC protocol (a device is not rebuilt): it reads
// the records the program's master sends over one end of a StreamPair, acknowledges writes into a
// byte image, returns its pointer list, answers the service commands of the tests (serial number,
// lamp test, report mask, device reset), sends report lines while the report mask asks for them
// and NAKs what it does not know. As a router it passes a routed service command or pointer-list
// request on to the device behind it that the record names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using SOLRETEC;
using System4000.ServiceCommands;

namespace Stubs.SolretecDevice
{
    public class SolretecDevice : IDisposable
    {
        private readonly Stream m_stream;
        private readonly SOLRETEC_ChannelCodec m_codec;
        private readonly Thread m_thread;

        /// <summary>Bus address the device answers on.</summary>
        public byte Address { get; private set; }

        /// <summary>The memory the records write to.</summary>
        public byte[] Image { get; private set; }

        public byte[] PointerList { get; set; }

        /// <summary>Data of the last lamp test (its duration), null before one came.</summary>
        public byte[] LampTest { get; private set; }

        /// <summary>
        /// The devices behind this one when it is a router, by their bus address: a ROUTING
        /// record's data start with that address and EGal, then the service command (or zeros
        /// for the pointer list); a command without data has two filler bytes in front.
        /// </summary>
        public Dictionary<byte, SolretecDevice> Routed { get; private set; }

        /// <summary>Every record the device received, in order.</summary>
        public List<SOLRETEC_Record> Received { get; private set; }

        public SolretecDevice(Stream _stream, byte _address, int _imageSize)
        {
            m_stream = _stream;
            Address = _address;
            Image = new byte[_imageSize];
            for (int i = 0; i < Image.Length; i++)
                Image[i] = 0xFF;
            PointerList = new byte[SOLRETEC_Pointerlist.POINTERLIST_LENGTH];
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
            if (request.DeviceAddress != Address)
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

            SOLRETEC_NakType? nak = null;
            if (built == SOLRETEC_RecordBuildResult.UnsupportedRecordType)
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
                case SOLRETEC_RecordType.DATA:
                    return Write(_request.Address, data);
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
                        return routed.HandleServiceCommand(command, _reply);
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
                    return Answer(_reply, new byte[] { 0x12, 0x34, 0x56, 0x78 });
                case System4000.ServiceCommands.ServiceCommand.SCMD_LAMPENTEST:
                    LampTest = new byte[_data.Length - 1];
                    Buffer.BlockCopy(_data, 1, LampTest, 0, LampTest.Length);
                    return null;
                case System4000.ServiceCommands.ServiceCommand.SCMD_SET_LOGMASK:
                    if (_data.Length < 5)
                        return SOLRETEC_NakType.DATA_LENGTH;
                    m_reportMask = BitConverter.ToUInt32(_data, 1);
                    m_reportTo = _reply.DeviceAddress;
                    return null;
                case System4000.ServiceCommands.ServiceCommand.SLCMD_DIAG_DATA_RESET:
                    return null;
                default:
                    return SOLRETEC_NakType.NOT_SUPPORTED;
            }
        }

        private static SOLRETEC_NakType? Answer(SOLRETEC_Record _reply, byte[] _data)
        {
            _reply.Type = SOLRETEC_RecordType.DATA;
            _reply.Data = (byte[])_data.Clone();
            return null;
        }

        /// <summary>Report mask the program set last (SCMD_SET_LOGMASK, little-endian), 0 before.</summary>
        private uint m_reportMask;

        /// <summary>Address of the program that set the report mask.</summary>
        private byte m_reportTo;
        private ushort m_reportCounter;

        /// <summary>
        /// Something happened on the device: while the report mask has its start bit, the device
        /// sends the line (code page 1252) as a REPORT record to the address the mask came from.
        /// </summary>
        public void Report(string _line)
        {
            if ((m_reportMask & (uint)System4000.GlobalViewHelpClass.CKeyStates.START) == 0 || m_stream == null)
                return;
            SOLRETEC_Record record = new SOLRETEC_Record();
            record.DeviceAddress = m_reportTo;
            record.SourceDevice = Address;
            record.RecordCounter = ++m_reportCounter;
            record.Type = SOLRETEC_RecordType.REPORT;
            record.Data = System.Text.Encoding.GetEncoding(1252).GetBytes(_line);
            byte[] frame = SOLRETEC_ChannelCodec.EncodeFrame(record.ToByteArray());
            m_stream.Write(frame, 0, frame.Length);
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
