using System.Linq;
using System.Text;
using System4000.ItemConfig.UserControls;
using Xunit;

namespace Prog4000.Tests
{
    public class NfcTableTests
    {
        [Fact]
        public void NfcTableAnswer_GivesEachTagWithItsGroupsAndText()
        {
            // Two entries: serial, group bits (little-endian), 32 text bytes padded with NUL.
            byte[] answer = new byte[] { 0x04, 0xA1, 0xB2, 0xC3, 0x05, 0x00, 0x00, 0x00 }
                .Concat(Encoding.ASCII.GetBytes("Door 1".PadRight(32, '\0')))
                .Concat(new byte[] { 0x11, 0x22, 0x33, 0x44, 0x00, 0x00, 0x00, 0x80 })
                .Concat(Encoding.ASCII.GetBytes("Gate".PadRight(32, '\0')))
                .ToArray();

            NfcInfoResultClass result = NfcInfoResultClass.FromTableBytes(answer);

            Assert.True(result.IsSuccess);
            Assert.Equal(2, result.NfcTable.Count);
            Assert.Equal("04-A1-B2-C3", result.NfcTable[0].Serial);
            Assert.Equal(0x00000005u, result.NfcTable[0].GroupFlags);
            Assert.Equal("Door 1", result.NfcTable[0].AssignedName);
            Assert.Equal("11-22-33-44", result.NfcTable[1].Serial);
            Assert.Equal(0x80000000u, result.NfcTable[1].GroupFlags);
            Assert.Equal("Gate", result.NfcTable[1].Text);
            Assert.Equal("04-A1-B2-C3", result.TagSerial);
        }

        [Fact]
        public void NfcTableAnswer_NotOfWholeEntries_IsAnError()
        {
            NfcInfoResultClass result = NfcInfoResultClass.FromTableBytes(new byte[] { 0x04, 0xA1, 0xB2 });

            Assert.False(result.IsSuccess);
            Assert.Empty(result.NfcTable);
        }
    }
}
