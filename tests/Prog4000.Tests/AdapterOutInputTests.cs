using System.IO;
using Singletons;
using SYLELIA;
using SYLELIA.System4000;
using System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class AdapterOutInputTests
    {
        [Fact]
        public void AddedInput_KeepsItsSlotAndIdThroughTheKdf()
        {
            // An input as the output adapter window adds it: id 5 in slot 2.
            TKDIMTIn added = ConfigFileReader.NewWelvirel();
            ConfigFileReader.WelvirelOutPortAdd(added, "5");
            ConfigFileReader.WelvirelInIdAdd(added, "2");
            FixHeaderClass written = new FixHeaderClass();
            written.KDF = "K";
            written.TKDIMTInList.Add(added);

            byte[] image = Settings2.GetInstance().Serialize(written, EndianBitConverter.Little);
            FixHeaderClass read = new FixHeaderClass();
            foreach (DataFieldClass field in written.DataFieldClassList)
                read.DataFieldClassList.Add(new DataFieldClass { Ident = field.Ident, FieldNum = field.FieldNum, Len = field.Len, Adr = field.Adr });
            HeaderPatcher.ReadTables(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(image, false), false), read, 0);

            // The free-id search of the next add finds it in its slot, its id taken.
            TKDIMTIn back = Assert.Single(read.TKDIMTInList);
            Assert.True(new CodeMatcher { Index = 2 }.HasMatchingCode(back));
            Assert.False(new CodeMatcher { Index = 3 }.HasMatchingCode(back));
            Assert.Equal(5, back.GlobalImElementId);
        }
    }
}
