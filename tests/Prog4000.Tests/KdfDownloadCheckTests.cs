using System.IO;
using Singletons;
using SYLELIA;
using SYLELIA.System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class KdfDownloadCheckTests
    {
        [Fact]
        public void DownloadCheck_AcceptsTheImageTheUploadWrites_AndRefusesAChangedByte()
        {
            // The upload's image (KDFWindow: Settings2.Serialize, little-endian) as the download
            // checks it (CommonClass.CheckQUAVIDEXHeader -> HeaderPatcher.CheckImage). With the
            // number pool's stand-in ids ApplyHeaderFix reads the data fields of a configuration
            // without tables only, so the records are checked with the header as written.
            FixHeaderClass empty = new FixHeaderClass();
            empty.KDF = "K";
            byte[] header = Settings2.GetInstance().Serialize(empty, EndianBitConverter.Little);
            Assert.True(HeaderPatcher.CheckImage(header));
            header[3] ^= 0x01;
            Assert.False(HeaderPatcher.CheckImage(header));
            Assert.False(HeaderPatcher.CheckImage(new byte[3]));

            FixHeaderClass written = new FixHeaderClass();
            written.KDF = "K";
            written.QUAVIDEXCodeList.Add(new QUAVIDEXCode { CodeWert = "1234" });
            byte[] image = Settings2.GetInstance().Serialize(written, EndianBitConverter.Little);
            Assert.True(HeaderPatcher.ChecksumsValid(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(image, false), false), written, 0));
            image[image.Length - 2] ^= 0x01;
            Assert.False(HeaderPatcher.ChecksumsValid(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(image, false), false), written, 0));
        }
    }
}
