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
    /// The device jobs of the windows (firmware update, LED test, KDF upload, device reset) and the
    /// task queue's timeouts and cancel, through the tasks they queue, against the stand-in device.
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
        public void FirmwareUpdate_TheRecordsOfAFirmwareFileAreWrittenToTheDevice()
        {
            // A firmware file: one record in hex a line.
            byte[] firmware = Enumerable.Range(0, 300).Select(i => (byte)(i * 3 + 1)).ToArray();
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(file, SOLRETEC_Commands.RamWriteDataCommand(firmware, 0, DeviceAddress, 0, 64).Select(r => Convert.ToHexString(r.ToByteArray())));

                // FirmwareWindow: the open button reads the file, the update button sends its records.
                List<SOLRETEC_Record> records = SOLRETEC_Files.ReadFile(file);
                SOLRETECDataSender writer = Run(end => new SOLRETECDataSender(DeviceAddress, SOLRETECTask.c_EMEMWaitTime, end, "Firmware-Update", records, SOLRETECTask.OperationMode.Bootloader, true, true));

                Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, writer.Result);
                Assert.Equal(firmware, m_device.Image.Take(firmware.Length).ToArray());
            }
            finally
            {
                File.Delete(file);
            }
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
        public void DeviceReset_ThroughTheRouter_GoesToTheDeviceBehindItBehindFillerBytes()
        {
            SolretecDevice behind = new SolretecDevice(9, 16);
            m_device.Routed.Add(9, behind);

            // As GlobalView's DeviceReset_Executed queues it for an item behind its router.
            ServiceCommandInvoker reset = Run(end => new ServiceCommandInvoker(DeviceAddress, end, ServiceCommand.SLCMD_DIAG_DATA_RESET.ToString(), ServiceCommand.SLCMD_DIAG_DATA_RESET, null, false, 9, true));

            Assert.Equal(SOLRETEC_NakType.SOLRETECError_OK, reset.Result);
            Assert.Equal(new byte[] { 0, 0, 9, (byte)ServiceCommand.EGal, (byte)ServiceCommand.SLCMD_DIAG_DATA_RESET }, behind.Received.Single().Data);
        }
    }
}
