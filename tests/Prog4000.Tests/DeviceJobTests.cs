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

        private T Run<T>(Func<EventHandler, T> _create, int _wait = 20000) where T : SOLRETECTask
        {
            ManualResetEventSlim done = new ManualResetEventSlim();
            T task = _create((sender, e) => done.Set());
            m_manager.AddTask(task);
            Assert.True(done.Wait(_wait), "task did not end");
            return task;
        }

        [Fact]
        public void Scan_FirstSteps_MeasureTheVoltageAndReadTheSerialOfTheDevice()
        {
            m_device.Voltage = new byte[] { 0xF0, 0x08, 0, 0, 0xE6, 0x08, 0, 0, 0xE2, 0x08, 0, 0 };

            ServiceCommandInvoker voltage = Run(end => new ServiceCommandInvoker(DeviceAddress, end, "voltage", ServiceCommand.MeasureVoltage, null, false));
            ServiceCommandInvoker serial = Run(end => new ServiceCommandInvoker(DeviceAddress, end, "serial", ServiceCommand.SERIALNR, null, false));

            // A command without data goes behind a filler byte.
            Assert.Equal(new byte[] { (byte)ServiceCommand.EGal, (byte)ServiceCommand.MeasureVoltage }, m_device.Received.First().Data);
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
                // CRC-16/MODBUS over the two pages padded with 0xFF up to the CRC, stored low byte first.
                ushort crc = 0xFFFF;
                foreach (byte b in m_device.Image.Take(510))
                {
                    crc ^= b;
                    for (int i = 0; i < 8; i++)
                        crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
                }
                Assert.Equal(new[] { (byte)crc, (byte)(crc >> 8) }, m_device.Image.Skip(510).Take(2).ToArray());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void CurrentEvents_ThePointerListNamesTheStateMemory_WhoseListHeadIsRead()
        {
            // CurrentEventsWindow reads AMEM_INFO with a struct nested in the window, which cannot be
            // loaded here: the tasks it queues run instead, on the state memory the pointer list names.
            const uint stateMem = 0x100;
            byte[] pointerList = new byte[SOLRETEC_Pointerlist.POINTERLIST_LENGTH];
            BitConverter.GetBytes(stateMem).CopyTo(pointerList, 20);
            m_device.PointerList = pointerList;
            m_device.Address = 0;
            // The list head after the 24 bytes of AMEM_INFO: events 6 to 7, two of them.
            BitConverter.GetBytes((ushort)6).CopyTo(m_device.Image, stateMem + 24);
            BitConverter.GetBytes((ushort)7).CopyTo(m_device.Image, stateMem + 26);
            BitConverter.GetBytes((ushort)2).CopyTo(m_device.Image, stateMem + 28);

            SOLRETEC_Pointerlist list = Run(end => new PointerListReader(0, end, false, 0, false, "ReadAmemInfo")).PointerList;
            SOLRETECDataSender heads = Run(end => new SOLRETECDataSender(0, 0, end, "ReadAmemHeads", SOLRETEC_Commands.ReadCommand(0, list.MemorySelectorStateMem, 8, list.StateMemAddress + 24),
                SOLRETECTask.OperationMode.Synchron, true, false, 0, false));
            AMEM_LISTHEAD_S head = SYLELIA.SyleliaUtils.Utils.buffer_to_struct<AMEM_LISTHEAD_S>(heads.Response, 0);

            Assert.Equal(stateMem, list.StateMemAddress);
            Assert.Equal(6, head.EventLists.HeadIdx);
            Assert.Equal(2, head.EventLists.Size);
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
        public void Ethr3Certificate_WrittenToTheModulesCustomerData_ItsHeaderGivesItsLength()
        {
            const uint customerDataAddress = 0x80;
            byte[] pointerList = new byte[SOLRETEC_Pointerlist.POINTERLIST_LENGTH];
            BitConverter.GetBytes(customerDataAddress).CopyTo(pointerList, 12);
            m_device.PointerList = pointerList;
            byte[] certificate = Enumerable.Range(0, 40).Select(i => (byte)(0x30 + i)).ToArray();
            byte[] package = Ethr3Help.CreateCertificatePackage(certificate, "root.pem", new CALROVAN.FixHeaderClass());

            // ETHR3ConfigWindow.RequestWriteCustomerDataAsync: Ethr3Help makes the records of the
            // customer data area the pointer list names, a data sender writes them.
            SOLRETEC_Pointerlist list = Run(end => new PointerListReader(DeviceAddress, end, false, "ETHR3")).PointerList;
            List<SOLRETEC_Record> records = Ethr3Help.FillAndCreateSOLRETEC_RecordList(package, 0x8080, 0, 0, list.Adr101_Start, list.Adr101_Group, DeviceAddress, 0,
                (uint)(list.Adr101_Start + package.Length), false, false, false, 0, false, false);
            SOLRETECDataSender write = Run(end => new SOLRETECDataSender(DeviceAddress, package.Length, end, "CALROVAN - Write_SOLRETEC_Record() =>", records, SOLRETECTask.OperationMode.Release, false, false, 0, false));
            byte[] written = m_device.Image.Skip((int)customerDataAddress).Take(package.Length).ToArray();
            uint dataLength;

            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, write.Result);
            Assert.Equal(package, written);
            Assert.True(Ethr3Help.TryGetDataLength(written, out dataLength));
            Assert.Equal((uint)package.Length, dataLength);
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
        public void ServiceCommand_NotAnsweredWithinItsWait_EndsAsTimeout()
        {
            // The master pauses after each record for longer than the command waits (its three
            // tries of c_NormalWaitTime and the EEPROM margin, 29 s: the shortest a command has).
            m_master.OperationDelay = 35000;

            ServiceCommandInvoker invoker = Run(end => new ServiceCommandInvoker(DeviceAddress + 1, end, "address", ServiceCommand.SCMD_GETDEVADR, null, false), 40000);

            Assert.Equal(SOLRETEC_NakType.SOLRETEC_NoAnswer, invoker.Result);
            Assert.Equal(SOLRETEC_MasterOperationResult.Timeout, invoker.LastError);
            Assert.Null(invoker.CmdAnswer);
        }

        [Fact]
        public void TaskQueue_CancelAllDropsTheWaitingTasks_AndAFailedTaskDoesNotStopTheNext()
        {
            List<string> ended = new List<string>();
            ManualResetEventSlim done = new ManualResetEventSlim();
            EventHandler end = (sender, e) => { lock (ended) ended.Add(((SOLRETECTask)sender).m_Description_SOLRETECTask); };
            SOLRETECDataSender silent = new SOLRETECDataSender(DeviceAddress + 1, 200, end, "silent", SOLRETEC_Commands.ReadCommand(DeviceAddress + 1, 0, 6, 0), SOLRETECTask.OperationMode.Egal, false, false);
            ServiceCommandInvoker dropped = new ServiceCommandInvoker(DeviceAddress, end, "dropped", ServiceCommand.SCMD_GETDEVADR, null, false);
            ServiceCommandInvoker refused = new ServiceCommandInvoker(DeviceAddress, end, "refused", ServiceCommand.SCMD_GET_GSM_LEVEL, null, false);
            ServiceCommandInvoker serial = new ServiceCommandInvoker(DeviceAddress, (sender, e) => { end(sender, e); done.Set(); }, "serial", ServiceCommand.SCMD_GETSERIAL, null, false);

            // As the windows' cancel buttons do while a task runs.
            m_manager.AddTask(new SOLRETECTask[] { silent, dropped });
            m_manager.CancelAll();
            m_manager.AddTask(new SOLRETECTask[] { refused, serial });

            Assert.True(done.Wait(20000), "task did not end");
            Assert.Equal(new[] { "silent", "refused", "serial" }, ended);
            Assert.Equal(SOLRETEC_NakType.NOT_SUPPORTED, refused.Result);
            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, serial.Result);
            Assert.DoesNotContain(m_device.Received, r => r.Data != null && r.Data.Length == 2 && r.Data[1] == (byte)ServiceCommand.SCMD_GETDEVADR);
        }

        [Fact]
        public void SystemTime_SetOnTheDevice_IsReadBackFromItsClock()
        {
            // SystemTimeWindow (its time layout is in the window, which cannot be loaded here) sends
            // to address 0: second, minute, hour, day, month, year after 2000.
            m_device.Address = 0;
            DateTime time = new DateTime(2031, 5, 17, 13, 45, 10);

            ServiceCommandInvoker set = Run(end => new ServiceCommandInvoker(0, end, "SetTime", ServiceCommand.SCMD_SET_TIME, new byte[] { 10, 45, 13, 17, 5, 31 }, false));
            ServiceCommandInvoker get = Run(end => new ServiceCommandInvoker(0, end, "GetTime", ServiceCommand.SCMD_GET_TIME, null, false));
            byte[] read = get.CmdAnswer;

            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, set.Result);
            Assert.InRange((new DateTime(2000 + read[5], read[4], read[3], read[2], read[1], read[0]) - time).TotalSeconds, 0, 5);
        }

        [Fact]
        public void DeviceReset_ThroughTheRouter_EndsTheLampTestOfTheDeviceBehindIt()
        {
            SolretecDevice behind = new SolretecDevice(9, 16);
            m_device.Routed.Add(9, behind);
            Run(end => new ServiceCommandInvoker(DeviceAddress, end, "LED test", ServiceCommand.SCMD_LAMPENTEST, BitConverter.GetBytes(500), false, 9, true));

            // As GlobalView's DeviceReset_Executed queues it for an item behind its router.
            ServiceCommandInvoker reset = Run(end => new ServiceCommandInvoker(DeviceAddress, end, ServiceCommand.SLCMD_DIAG_DATA_RESET.ToString(), ServiceCommand.SLCMD_DIAG_DATA_RESET, null, false, 9, true));

            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, reset.Result);
            Assert.Equal(new byte[] { 0, 0, 9, (byte)ServiceCommand.EGal, (byte)ServiceCommand.SLCMD_DIAG_DATA_RESET }, behind.Received.Last().Data);
            Assert.Null(behind.LampTest);
        }

        [Fact]
        public void LiveList_AfterTheB3Request_ListsTheDevicesOfTheRingAsValid()
        {
            // LiveListTopologieInfoWindow sends the B3 command to address 3; TasksAdvancedLiveListGet
            // reads the live list.
            m_device.Address = 3;
            m_device.Routed.Add(9, new SolretecDevice(9, 16));
            m_device.Routed.Add(10, new SolretecDevice(10, 16));

            ServiceCommandInvoker b3 = Run(end => new ServiceCommandInvoker(3, end, "B3", ServiceCommand.B3SW_B2232F, null, false));
            byte[] state = Run(end => TasksAdvancedLiveListGet.EnableLifeList(3, end, false, "")).CmdAnswer;

            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, b3.Result);
            Assert.Equal(0x7200ADC1u, BitConverter.ToUInt32(state, 0));
            Assert.Equal(0x8000u, BitConverter.ToUInt32(state, 4) & 0x8000);
            Assert.Equal(new byte[] { 3, 9, 10, 0 }, state.Skip(12).Take(4).ToArray());
            Assert.Equal(3, state[8]);
        }

        [Fact]
        public void LoopReset_TakesTheLiveListAndTheLampTestsOfTheRing()
        {
            SolretecDevice behind = new SolretecDevice(9, 16);
            m_device.Routed.Add(9, behind);
            Run(end => new ServiceCommandInvoker(DeviceAddress, end, "B3", ServiceCommand.B3SW_B2232F, null, false));
            Run(end => new ServiceCommandInvoker(DeviceAddress, end, "LED test", ServiceCommand.SCMD_LAMPENTEST, BitConverter.GetBytes(500), false, 9, true));

            // As GlobalView's LoopReset_Executed queues it.
            ServiceCommandInvoker reset = Run(end => new ServiceCommandInvoker(DeviceAddress, end, "Loopreset", ServiceCommand.SLCMD_DIAG_TOP_SIT_LOID_FCT, new byte[] { 0xA5, 0x00 }, false));
            byte[] state = Run(end => TasksAdvancedLiveListGet.EnableLifeList(DeviceAddress, end, false, "")).CmdAnswer;

            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, reset.Result);
            Assert.Equal(0u, BitConverter.ToUInt32(state, 4) & 0x8000);
            Assert.Equal(0, state[8]);
            Assert.Null(behind.LampTest);
        }

        [Fact]
        public void ScanSetAddressTelegram_TheDeviceWithTheSerialTakesTheAddress_AndAnswersUnderIt()
        {
            SolretecDevice fresh = new SolretecDevice(0, 16);
            fresh.Serial = new byte[] { 0xA1, 0xA2, 0xA3, 0xA4 };
            m_device.Routed.Add(0, fresh);
            // DeviceCommunication builds the telegram (T_DualRingMan_All) in a class that cannot be
            // loaded here (it holds a System.Windows.Size): command, SIO, direction, M-command,
            // receiver, sender (the master), data size, ident, then device type, serial, address.
            byte[] telegram = new byte[9 + 248];
            telegram[0] = (byte)ServiceCommand.SCMD_DUAL_SEND_RINGMAN;
            telegram[3] = (byte)e_MCMD.CMD_SetAddress;
            telegram[5] = DeviceCommunication.c_INITIAL_MASTER_DevAdr;
            telegram[6] = 7;
            telegram[7] = 0x2A;
            BitConverter.GetBytes((ushort)e_DEVICETYPE.FAT4000).CopyTo(telegram, 9);
            fresh.Serial.CopyTo(telegram, 11);
            telegram[15] = 12;
            SOLRETEC_Record record = new SOLRETEC_Record { Type = SOLRETEC_RecordType.SOLRETEC_DirectAccess, DeviceAddress = DeviceAddress, Data = telegram };

            // As the scan's SendRecords queues it; an answer of a telegram's length goes to ProcessIncomingTelegram.
            byte[] answer = Run(end => new SOLRETECDataSender(DeviceAddress, 0, end, "DeviceCommunication", new List<SOLRETEC_Record> { record }, SOLRETECTask.OperationMode.Egal, false, false)).Response;
            ServiceCommandInvoker address = Run(end => new ServiceCommandInvoker(DeviceAddress, end, "address", ServiceCommand.SCMD_GETDEVADR, null, false, 12, true));

            Assert.Equal(telegram.Length, answer.Length);
            Assert.Equal(new byte[] { (byte)e_MCMD.CMD_SetAddress, DeviceCommunication.c_INITIAL_MASTER_DevAdr, 12 }, answer.Skip(3).Take(3).ToArray());
            Assert.Equal(0x2A, answer[7]);
            Assert.Equal(2, answer[9]);
            Assert.Equal(new byte[] { 12 }, address.CmdAnswer);
        }
    }
}
