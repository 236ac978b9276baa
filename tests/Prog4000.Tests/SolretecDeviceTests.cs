using System;
using System.IO;
using System.Threading;
using SOLRETEC;
using Stubs.SolretecDevice;
using System4000;
using System4000.ServiceCommands;
using Xunit;

namespace Prog4000.Tests
{
    /// <summary>
    /// The program's master and task manager against the stand-in device (one class: the master
    /// of the connected device is one for the program).
    /// </summary>
    [Collection("SOLRETEC master")]
    public class SolretecDeviceTests : IDisposable
    {
        private const byte DeviceAddress = 5;
        private readonly SolretecDevice m_device;
        private readonly SOLRETEC_Master m_master;
        private readonly SOLRETECTaskManager m_manager = new SOLRETECTaskManager();
        private readonly Stream m_hostEnd;

        public SolretecDeviceTests()
        {
            Tuple<Stream, Stream> pair = StreamPair.Create();
            m_hostEnd = pair.Item1;
            m_device = new SolretecDevice(pair.Item2, DeviceAddress, 1024);
            m_master = new SOLRETEC_Master(m_hostEnd, null);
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
        public void TaskManager_ReadsThePointerList()
        {
            byte[] pointerList = new byte[SOLRETEC_Pointerlist.POINTERLIST_LENGTH];
            pointerList[0] = 3;
            pointerList[6] = 7;
            pointerList[10] = 0x01;
            pointerList[11] = 0x20;
            pointerList[12] = 0x00; pointerList[13] = 0x10; pointerList[14] = 0x00; pointerList[15] = 0x08;
            pointerList[52] = (byte)'A'; pointerList[53] = 1;
            pointerList[54] = (byte)'B'; pointerList[55] = 1;
            m_device.PointerList = pointerList;

            PointerListReader reader = Run(end => new PointerListReader(DeviceAddress, end, false, "read pointer list"));

            Assert.NotNull(reader.PointerList);
            Assert.Equal(3, reader.PointerList.ProtocollVersionAA);
            Assert.Equal(7, reader.PointerList.SoftwareVersionAA);
            Assert.Equal(0x0120, reader.PointerList.HeaderLength);
            Assert.Equal(0x08001000u, reader.PointerList.KdfWriteAddress);
            Assert.StartsWith("AB", reader.PointerList.DeviceIdentString);
        }
    }
}
