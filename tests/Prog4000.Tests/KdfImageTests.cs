using System.IO;
using System.Linq;
using Singletons;
using SYLELIA;
using SYLELIA.System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class KdfImageTests
    {
        private static FixHeaderClass NewConfiguration()
        {
            FixHeaderClass fixHeader = new FixHeaderClass();
            fixHeader.KDF = "K";
            fixHeader.VersionX = 4;
            fixHeader.VersionY = 2;
            QUAVIDEXDual dual = new QUAVIDEXDual { BusAdr = "7", EncoderUnits = "300", DrumDiametr = "70000" };
            // Set as the loop-resistance command sets them (GlobalView.LoopResistanceToKDFCommand_Executed).
            float zmod = 12.5f, ikmax = 40f;
            dual.Param.Settings.Set_Zmod_in_Ohm(ref zmod);
            dual.Param.Settings.Set_Ikmax_in_mA(ref ikmax);
            fixHeader.QUAVIDEXDualList.Add(dual);
            fixHeader.QUAVIDEXCodeList.Add(new QUAVIDEXCode { CodeWert = "1234" });
            fixHeader.QUAVIDEXCodeList.Add(new QUAVIDEXCode { CodeWert = "4321" });
            return fixHeader;
        }

        private static EndianBitConverter Converter(bool big)
        {
            return big ? (EndianBitConverter)EndianBitConverter.Big : EndianBitConverter.Little;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Serialize_ThenReadTables_GivesTheSameTables(bool big)
        {
            FixHeaderClass written = NewConfiguration();
            byte[] image = Settings2.GetInstance().Serialize(written, Converter(big));

            // The data fields as the header gives them (Analyze reads them with ApplyHeaderFix,
            // whose field-count bounds come from the number pool), then the tables they name.
            FixHeaderClass read = new FixHeaderClass();
            foreach (DataFieldClass field in written.DataFieldClassList)
                read.DataFieldClassList.Add(new DataFieldClass { Ident = field.Ident, FieldNum = field.FieldNum, Len = field.Len, Adr = field.Adr });
            HeaderPatcher.ReadTables(new EndianBinaryReader(Converter(big), new MemoryStream(image, false), false), read, 0);

            Assert.Equal("7", read.QUAVIDEXDualList.Single().BusAdr);
            Assert.Equal("300", read.QUAVIDEXDualList.Single().EncoderUnits);
            Assert.Equal("70000", read.QUAVIDEXDualList.Single().DrumDiametr);
            Assert.Equal(12.5f, read.QUAVIDEXDualList.Single().Zmod_in_Ohm);
            Assert.Equal(40f, read.QUAVIDEXDualList.Single().Ikmax_in_mA);
            Assert.Equal(new[] { "1234", "4321" }, read.QUAVIDEXCodeList.Select(c => c.CodeWert));
            Assert.Empty(read.QUAVIDEXAllgemeinList);
            Assert.Same(read, read.QUAVIDEXCodeList[0].BasisFixHeaderClass);
            // Written again, the tables read give the same records.
            byte[] again = Settings2.GetInstance().Serialize(read, Converter(big));
            uint recordsStart = written.DataFieldClassList[0].Adr;
            Assert.Equal(image.Skip((int)recordsStart), again.Skip((int)recordsStart));
        }

        [Fact]
        public void Checksums_OfTheWrittenImageHold_AndAChangedByteIsRefused()
        {
            FixHeaderClass written = NewConfiguration();
            byte[] image = Settings2.GetInstance().Serialize(written, EndianBitConverter.Little);
            Assert.True(HeaderPatcher.ChecksumsValid(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(image, false), false), written, 0));

            DataFieldClass codes = written.DataFieldClassList[1];
            // A byte inside the second code record.
            image[codes.Adr + codes.Len + 4] ^= 0x10;
            Assert.False(HeaderPatcher.ChecksumsValid(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(image, false), false), written, 0));
            Assert.False(HeaderPatcher.GetInstance().Analyze(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(image, false), false), new FixHeaderClass()));
        }
    }
}
