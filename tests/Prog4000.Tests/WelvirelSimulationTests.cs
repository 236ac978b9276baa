using SYLELIA.System4000;
using System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class WelvirelSimulationTests
    {
        [Fact]
        public void SimulationRecord_OfAnExternalTrigger_IsTheSeventeenByteTelegramWithItsCount()
        {
            TKDIMTIn input = new TKDIMTIn { iDB = 3, eType = 2, idQUAVIDEXMessage = 0x01020304, siLen = 0x0105, iDeviceIndex = 0 };

            byte[] record = SimulationAdapter.GetWELVIRELSimulationRecord(input, eTriggerEvent.TriggerEventExternal);

            // Marker, type 300 big-endian, iDB, 0, eType, message id, length, device index, the count
            // of non-zero bytes before it (10), closing 0.
            Assert.Equal(new byte[] { 100, 0, 0, 1, 0x2C, 3, 0, 2, 1, 2, 3, 4, 1, 5, 0, 10, 0 }, record);
            Assert.Equal(80, SimulationAdapter.GetWELVIRELSimulationRecord(input, eTriggerEvent.kommend)[4]);
        }
    }
}
