using System.Linq;
using System.Text;
using HeatshrinkDotNet;
using Xunit;

namespace Prog4000.Tests
{
    public class HeatshrinkTests
    {
        private static byte[] RoundTrip(byte[] input)
        {
            byte[] compressed = HeatshrinkHelper.CompressMem(input);
            HeatshrinkHelper helper = new HeatshrinkHelper();
            helper.DecompressStart();
            // The device data arrives in pieces: feed it in two parts.
            int half = compressed.Length / 2;
            byte[] output = helper.DecompressAddMem(compressed.Take(half).ToArray())
                .Concat(helper.DecompressAddMem(compressed.Skip(half).ToArray()))
                .Concat(helper.DecompressFinish()).ToArray();
            Assert.Equal(input, output);
            return compressed;
        }

        [Fact]
        public void CompressMem_DataWithRepeats_IsShorterAndDecompressesToTheInput()
        {
            byte[] input = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("SOLRETEC configuration block 0123456789 ", 40)));

            byte[] compressed = RoundTrip(input);

            Assert.True(compressed.Length < input.Length / 4);
        }

        [Fact]
        public void CompressMem_DataWithoutRepeats_DecompressesToTheInput()
        {
            byte[] input = Enumerable.Range(0, 300).Select(i => (byte)(i * 7 + i / 256)).ToArray();

            RoundTrip(input);
        }

        [Fact]
        public void CompressMem_EmptyInput_GivesEmptyOutput()
        {
            Assert.Empty(RoundTrip(new byte[0]));
        }
    }
}
