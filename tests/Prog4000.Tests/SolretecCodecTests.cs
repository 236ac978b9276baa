using System.Collections.Generic;
using SOLRETEC;
using Xunit;

namespace Prog4000.Tests
{
    public class SolretecCodecTests
    {
        [Fact]
        public void Record_WithDleInsideTheData_IsDecodedAsItWasEncoded()
        {
            SOLRETEC_Record record = new SOLRETEC_Record();
            record.DeviceAddress = 0x10;
            record.Type = SOLRETEC_RecordType.DATA;
            record.RecordCounter = 0x1010;
            record.Address = 0x08001003;
            record.MemorySelector = 2;
            record.Data = new byte[] { 0x10, 0x02, 0x10, 0x10, 0x03, 0x55 };

            List<byte[]> frames = new List<byte[]>();
            SOLRETEC_ChannelCodec codec = new SOLRETEC_ChannelCodec(frame => frames.Add(frame));
            byte[] encoded = codec.Encode(record.ToByteArray());
            // Noise before the frame is skipped.
            codec.Decode(0x55);
            codec.Decode(FrameCodec.ETX);
            foreach (byte b in encoded)
                codec.Decode(b);

            Assert.Single(frames);
            SOLRETEC_Record decoded = new SOLRETEC_Record();
            Assert.Equal(SOLRETEC_RecordBuildResult.Record_OK, decoded.Build(frames[0]));
            Assert.Equal(record.DeviceAddress, decoded.DeviceAddress);
            Assert.Equal(record.Type, decoded.Type);
            Assert.Equal(record.RecordCounter, decoded.RecordCounter);
            Assert.Equal(record.Address, decoded.Address);
            Assert.Equal(record.MemorySelector, decoded.MemorySelector);
            Assert.Equal(record.Data, decoded.Data);
        }
    }
}
