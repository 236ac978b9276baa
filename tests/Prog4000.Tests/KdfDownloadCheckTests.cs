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
            // without tables only (the record checksums: KdfImageTests).
            FixHeaderClass empty = new FixHeaderClass();
            empty.KDF = "K";
            byte[] header = Settings2.GetInstance().Serialize(empty, EndianBitConverter.Little);
            Assert.True(HeaderPatcher.CheckImage(header));
            header[3] ^= 0x01;
            Assert.False(HeaderPatcher.CheckImage(header));
            Assert.False(HeaderPatcher.CheckImage(new byte[3]));
        }
    }
}
