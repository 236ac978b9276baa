using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using SOLRETEC;
using SOLRETEC.FileOperations;
using Stubs.SolretecDevice;
using System4000;
using System4000.ServiceCommands;
using Singletons;
using SYLELIA;
using SYLELIA.System4000;
using Xunit;


// The records keep their member metadata in static tables that each constructor rebuilds (the program builds records
// on one thread), so the test classes run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Prog4000.Tests
{
    /// <summary>
    /// The device jobs of the windows (scan, analysis, address change, current events, LED test,
    /// KDF and ETHR3 transfers) through the tasks they queue, against the stand-in device.
    /// </summary>
    [Collection("SOLRETEC master")]
    public class DeviceJobTests : IDisposable
    {
        private const byte DeviceAddress = 5;
        private readonly SolretecDevice m_device;
        private readonly SOLRETEC_Master m_master;
        private readonly SOLRETECTaskManager m_manager = new SOLRETECTaskManager();

        public DeviceJobTests()
        {
            Tuple<Stream, Stream> pair = StreamPair.Create();
            m_device = new SolretecDevice(pair.Item2, DeviceAddress, 1024);
            m_master = new SOLRETEC_Master(pair.Item1, null);
            m_master.OperationDelay = 0;
        }

        public void Dispose()
        {
            m_master.Dispose();
            m_device.Dispose();
        }

        private T Run<T>(Func<EventHandler, T> _create) where T : SOLRETECTask
        {
            ManualResetEventSlim done = new ManualResetEventSlim();
            T task = _create((sender, e) => done.Set());
            m_manager.AddTask(task);
            Assert.True(done.Wait(20000), "task did not end");
            return task;
        }

        [Fact]
        public void Scan_FirstSteps_MeasureTheVoltageAndReadTheSerialOfTheDevice()
        {
            m_device.Voltage = new byte[] { 0xF0, 0x08, 0, 0, 0xE6, 0x08, 0, 0, 0xE2, 0x08, 0, 0 };

            ServiceCommandInvoker voltage = Run(end => new ServiceCommandInvoker(DeviceAddress, end, "voltage", ServiceCommand.MeasureVoltage, null, false));
            ServiceCommandInvoker serial = Run(end => new ServiceCommandInvoker(DeviceAddress, end, "serial", ServiceCommand.SERIALNR, null, false));

            Assert.Equal(2288u, BitConverter.ToUInt32(voltage.CmdAnswer, 0));
            Assert.Equal(2278u, BitConverter.ToUInt32(voltage.CmdAnswer, 4));
            Assert.Equal(m_device.Serial, serial.CmdAnswer);
        }

        [Fact]
        public void ChangeDeviceAddress_TheDeviceAnswersOnTheNewAddress()
        {
            byte[] data = { 17, (byte)e_SetDevAdrParam.NOT_DUAL_AKTIV };

            ServiceCommandInvoker change = Run(end => new ServiceCommandInvoker(DeviceAddress, end, "ChangeDevAdr", ServiceCommand.SCMD_SETDEVADR, data, false));
            ServiceCommandInvoker read = Run(end => new ServiceCommandInvoker(17, end, "address", ServiceCommand.SCMD_GETDEVADR, null, false));

            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, change.Result);
            Assert.Equal(17, m_device.Address);
            Assert.Equal(new byte[] { 17 }, read.CmdAnswer);
        }

        [Fact]
        public void TopologyAnalysis_ReadsTheDualRingStateAndTheDeviceStateOfOneDevice()
        {
            byte[] dualAlveTroe = new byte[141];
            BitConverter.GetBytes(0x7200ADC1u).CopyTo(dualAlveTroe, 0);
            BitConverter.GetBytes(0x8000u).CopyTo(dualAlveTroe, 4);
            dualAlveTroe[8] = 1;
            dualAlveTroe[12] = DeviceAddress;
            m_device.DualAlveTroe = dualAlveTroe;
            m_device.DeviceState = Enumerable.Range(0, 70).Select(i => (byte)i).ToArray();
            byte[] request = new byte[24 + 1];
            request[24] = DeviceAddress;

            ServiceCommandInvoker dual = Run(end => new ServiceCommandInvoker(DeviceAddress, end, "dual ring state", ServiceCommand.GetDualAlveTroe, null, true));
            ServiceCommandInvoker state = Run(end => new ServiceCommandInvoker(SolretecDevice.DeviceStateAddress, end, "device state", ServiceCommand.GetDeviceState, request, true));

            Assert.Equal(141, dual.CmdAnswer.Length);
            Assert.Equal(0x7200ADC1u, BitConverter.ToUInt32(dual.CmdAnswer, 0));
            Assert.Equal(DeviceAddress, dual.CmdAnswer[12]);
            Assert.Equal(m_device.DeviceState, state.CmdAnswer);
        }

        [Fact]
        public void FirmwareUpdate_TheRecordsOfAFirmwareFileAreWrittenToTheDevice()
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            byte[] firmware = Enumerable.Range(0, 300).Select(i => (byte)(i * 3 + 1)).ToArray();
            string file = Path.GetTempFileName();
            try
            {
                SOLRETEC_Files.SaveFile(file, SOLRETEC_FirmwareFileBuilder.ConvertToSOLRETEC(firmware, 64, 2, 256, 0, 0, DeviceAddress, 0, 0, false, false, false), SOLRETEC_FileType.DEFAULT);
                List<SOLRETEC_Record> records = SOLRETEC_Files.ReadFile(file);

                SOLRETECDataSender writer = Run(end => new SOLRETECDataSender(DeviceAddress, SOLRETECTask.c_EMEMWaitTime, end, "Firmware-Update", records, SOLRETECTask.OperationMode.Bootloader, true, true));

                Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, writer.Result);
                Assert.Equal(firmware, m_device.Image.Take(firmware.Length).ToArray());
                Assert.Equal(0u, m_device.JumpedTo);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CurrentEvents_TheEventsInTheDeviceImageAreReadBackPerList()
        {
            const uint stateMem = 0x100;
            const uint eventSize = 16;
            byte[] pointerList = new byte[SOLRETEC_Pointerlist.POINTERLIST_LENGTH];
            BitConverter.GetBytes(stateMem).CopyTo(pointerList, 20);
            m_device.PointerList = pointerList;
            m_device.Address = 0;
            // AMEM_INFO: one list head of 8 bytes, 8 events of 16 bytes; the head: events 6 and 7.
            BitConverter.GetBytes(8u).CopyTo(m_device.Image, stateMem);
            BitConverter.GetBytes(1u).CopyTo(m_device.Image, stateMem + 4);
            BitConverter.GetBytes(eventSize).CopyTo(m_device.Image, stateMem + 8);
            BitConverter.GetBytes(8u).CopyTo(m_device.Image, stateMem + 12);
            BitConverter.GetBytes((ushort)6).CopyTo(m_device.Image, stateMem + 24);
            BitConverter.GetBytes((ushort)7).CopyTo(m_device.Image, stateMem + 26);
            BitConverter.GetBytes((ushort)2).CopyTo(m_device.Image, stateMem + 28);
            for (int i = 0; i < 2 * eventSize; i++)
                m_device.Image[stateMem + 6 * eventSize + i] = (byte)(0x40 + i);

            PointerListReader reader = Run(end => new PointerListReader(0, end, false, "ReadAmemInfo"));
            uint devInfoAdress = reader.PointerList.StateMemAddress;
            SOLRETECDataSender info = Run(end => new SOLRETECDataSender(0, 0, end, "ReadAmemInfo", SOLRETEC_Commands.ReadCommand(0, reader.PointerList.MemorySelectorStateMem, 24, devInfoAdress), SOLRETECTask.OperationMode.Synchron, true, false));
            uint headNumber = BitConverter.ToUInt32(info.Response, 4);
            uint amemEventSize = BitConverter.ToUInt32(info.Response, 8);
            SOLRETECDataSender heads = Run(end => new SOLRETECDataSender(0, 0, end, "ReadAmemHeads", SOLRETEC_Commands.ReadCommand(0, reader.PointerList.MemorySelectorStateMem, headNumber * BitConverter.ToUInt32(info.Response, 0), devInfoAdress + 24), SOLRETECTask.OperationMode.Synchron, true, false));
            ushort headIdx = BitConverter.ToUInt16(heads.Response, 0);
            ushort size = BitConverter.ToUInt16(heads.Response, 4);
            List<byte[]> events = new List<byte[]>();
            for (uint idx = headIdx; idx < headIdx + size; idx++)
            {
                SOLRETEC_Record read = new SOLRETEC_Record();
                read.Type = SOLRETEC_RecordType.READ;
                read.Address = devInfoAdress + idx * amemEventSize;
                read.Data = new byte[] { (byte)(amemEventSize >> 24), (byte)(amemEventSize >> 16), (byte)(amemEventSize >> 8), (byte)amemEventSize };
                events.Add(Run(end => new SOLRETECDataSender(0, 0, end, "ReadAmemProz", new List<SOLRETEC_Record> { read }, SOLRETECTask.OperationMode.Synchron, true, false)).Response);
            }

            Assert.Equal(stateMem, devInfoAdress);
            Assert.Equal(1u, headNumber);
            Assert.Equal(2, events.Count);
            Assert.Equal(m_device.Image.Skip((int)(stateMem + 6 * eventSize)).Take((int)eventSize).ToArray(), events[0]);
            Assert.Equal(m_device.Image.Skip((int)(stateMem + 7 * eventSize)).Take((int)eventSize).ToArray(), events[1]);
        }

        [Fact]
        public void LedTest_ThroughTheRouter_ReachesTheDeviceBehindIt()
        {
            const byte behindAddress = 9;
            SolretecDevice behind = new SolretecDevice(behindAddress, 16);
            m_device.Routed.Add(behindAddress, behind);

            // As GlobalView's LEDTesting_Executed queues it for an item behind its router.
            ServiceCommandInvoker test = Run(end => new ServiceCommandInvoker(DeviceAddress, end, "LED test", ServiceCommand.SCMD_LAMPENTEST, BitConverter.GetBytes(10 * 50), false, behindAddress, true));

            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, test.Result);
            Assert.Equal(SOLRETEC_RecordType.ROUTING, behind.Received.Single().Type);
            Assert.Equal(BitConverter.GetBytes(500), behind.LampTest);
            Assert.Null(m_device.LampTest);
        }

        [Fact]
        public void PointerList_OfADeviceBehindTheRouter_IsReadThroughIt()
        {
            SolretecDevice behind = new SolretecDevice(9, 16);
            behind.PointerList = new byte[SOLRETEC_Pointerlist.POINTERLIST_LENGTH];
            behind.PointerList[6] = 4;
            m_device.Routed.Add(9, behind);

            // As KDFWindow's transfers start for an item behind its router.
            PointerListReader reader = Run(end => new PointerListReader(DeviceAddress, end, false, 9, true, "WriteKdf"));

            Assert.Equal(4, reader.PointerList.SoftwareVersionAA);
            Assert.Equal(SOLRETEC_RecordType.ROUTING, behind.Received.Single().Type);
        }

        [Fact]
        public void KdfDownload_GetsBackTheImageTheUploadWroteAtTheKdfWriteAddress()
        {
            const uint kdfAddress = 0x40;
            byte[] pointerList = new byte[SOLRETEC_Pointerlist.POINTERLIST_LENGTH];
            BitConverter.GetBytes(kdfAddress).CopyTo(pointerList, 12);
            m_device.PointerList = pointerList;
            FixHeaderClass kdf = new FixHeaderClass();
            kdf.KDF = "K";
            kdf.QUAVIDEXDualList.Add(new QUAVIDEXDual { BusAdr = "5", EncoderUnits = "300" });
            kdf.QUAVIDEXCodeList.Add(new QUAVIDEXCode { CodeWert = "1234" });

            // KDFWindow's upload (OnStart): the image goes in write records to the KDF area the pointer list names.
            SOLRETEC_Pointerlist list = Run(end => new PointerListReader(DeviceAddress, end, false, 0, false, "WriteKdf")).PointerList;
            byte[] image = Settings2.GetInstance().Serialize(kdf, EndianBitConverter.Little);
            List<SOLRETEC_Record> records = SOLRETEC_Commands.RamWriteDataCommand(image, list.KdfWriteAddress, DeviceAddress, list.MemorySelectorKdfWrite, 64);
            SOLRETECDataSender write = Run(end => new SOLRETECDataSender(DeviceAddress, 0, end, "WriteKdf", records, SOLRETECTask.OperationMode.DeviceCentralModeNormal, true, false, 0, false));
            // Its download (OnStart, OnRecordSent): from the same area, as long as the header read so far says.
            uint size;
            byte[] read = new byte[0];
            bool whole = false;
            while (!whole)
            {
                whole = HeaderPatcher.GetKDFLength(read, out size);
                read = Run(end => new SOLRETECDataSender(DeviceAddress, 3000, end, "ReadKdf", SOLRETEC_Commands.ReadCommand(DeviceAddress, list.MemorySelectorKdfWrite, size, list.KdfWriteAddress), SOLRETECTask.OperationMode.DeviceCentralModeNormal, false, false)).Response;
            }

            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, write.Result);
            Assert.Equal(image, read);
        }

        [Fact]
        public void Ethr3Certificate_WrittenToTheModule_ItsHeaderGivesTheLengthToReadBack()
        {
            const uint customerDataAddress = 0x80;
            byte[] pointerList = new byte[SOLRETEC_Pointerlist.POINTERLIST_LENGTH];
            BitConverter.GetBytes(customerDataAddress).CopyTo(pointerList, 12);
            m_device.PointerList = pointerList;
            byte[] certificate = Enumerable.Range(0, 40).Select(i => (byte)(0x30 + i)).ToArray();
            byte[] package = Ethr3Help.CreateCertificatePackage(certificate, "root.pem", new CALROVAN.FixHeaderClass());

            // ETHR3ConfigWindow.RequestWriteCustomerDataAsync, then the header read of its customer data.
            SOLRETEC_Pointerlist list = Run(end => new PointerListReader(DeviceAddress, end, false, "ETHR3")).PointerList;
            List<SOLRETEC_Record> records = Ethr3Help.FillAndCreateSOLRETEC_RecordList(package, 0x8080, 0, 0, list.Adr101_Start, list.Adr101_Group, DeviceAddress, 0,
                (uint)(list.Adr101_Start + package.Length), false, false, false, 0, false, false);
            SOLRETECDataSender write = Run(end => new SOLRETECDataSender(DeviceAddress, package.Length, end, "CALROVAN - Write_SOLRETEC_Record() =>", records, SOLRETECTask.OperationMode.Release, false, false, 0, false));
            SOLRETECDataSender header = Run(end => new SOLRETECDataSender(DeviceAddress, 0, end, "header", SOLRETEC_Commands.ReadCommand(DeviceAddress, list.Adr101_Group, 64, list.Adr101_Start), SOLRETECTask.OperationMode.Release, false, false));
            uint dataLength;

            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, write.Result);
            Assert.True(Ethr3Help.TryGetDataLength(header.Response, out dataLength));
            Assert.Equal((uint)package.Length, dataLength);
            Assert.Equal(package, m_device.Image.Skip((int)customerDataAddress).Take(package.Length).ToArray());
        }

        [Fact]
        public void Read_FromADeviceThatDoesNotAnswer_EndsAsTimeout()
        {
            SOLRETECDataSender read = Run(end => new SOLRETECDataSender(DeviceAddress + 1, 50, end, "ReadKdfLength", SOLRETEC_Commands.ReadCommand(DeviceAddress + 1, 0, 6, 0), SOLRETECTask.OperationMode.DeviceCentralModeNormal, false, false));

            Assert.Equal(SOLRETEC_MasterOperationResult.Timeout, read.LastError);
            Assert.Null(read.Response);
            Assert.False(read.IsRunning);
        }

        [Fact]
        public void TaskQueue_CancelAllDropsTheWaitingTasks_AndAFailedTaskDoesNotStopTheNext()
        {
            List<string> ended = new List<string>();
            ManualResetEventSlim done = new ManualResetEventSlim();
            EventHandler end = (sender, e) => { lock (ended) ended.Add(((SOLRETECTask)sender).m_Description_SOLRETECTask); };
            SOLRETECDataSender silent = new SOLRETECDataSender(DeviceAddress + 1, 200, end, "silent", SOLRETEC_Commands.ReadCommand(DeviceAddress + 1, 0, 6, 0), SOLRETECTask.OperationMode.Egal, false, false);
            ServiceCommandInvoker dropped = new ServiceCommandInvoker(DeviceAddress, end, "dropped", ServiceCommand.SCMD_GETDEVADR, null, false);
            ServiceCommandInvoker refused = new ServiceCommandInvoker(DeviceAddress, end, "refused", ServiceCommand.SCMD_GET_TIME, null, false);
            ServiceCommandInvoker serial = new ServiceCommandInvoker(DeviceAddress, (sender, e) => { end(sender, e); done.Set(); }, "serial", ServiceCommand.SCMD_GETSERIAL, null, false);

            // As the windows' cancel buttons do while a task runs.
            m_manager.AddTask(new SOLRETECTask[] { silent, dropped });
            m_manager.CancelAll();
            m_manager.AddTask(new SOLRETECTask[] { refused, serial });

            Assert.True(done.Wait(20000), "task did not end");
            Assert.Equal(new[] { "silent", "refused", "serial" }, ended);
            Assert.Equal(SOLRETEC_NakType.NOT_SUPPORTED, refused.Result);
            Assert.Equal(m_device.Serial, serial.CmdAnswer);
            Assert.DoesNotContain(m_device.Received, r => r.Data != null && r.Data[0] == (byte)ServiceCommand.SCMD_GETDEVADR);
        }
    }
}
