using System.IO;
using System.Linq;
using SYLELIA;
using SYLELIA.System4000;
using System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class ManufacturerDataTests
    {
        private static byte[] Export(QuavidexDataBaseClass record)
        {
            MemoryStream stream = new MemoryStream();
            record.Export(new EndianBinaryWriter(EndianBitConverter.Little, stream));
            return stream.ToArray();
        }

        private static T Import<T>(byte[] exported) where T : QuavidexDataBaseClass, new()
        {
            // The record in the file: its exported bytes, then the checksum byte.
            byte[] record = exported.Concat(new byte[] { 0x00 }).ToArray();
            uint lenght = (uint)record.Length;
            T imported = new T();
            imported.Import(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(record, false), true), ref lenght);
            return imported;
        }

        [Fact]
        public void QuavidexAllgemein_ManufacturerDataWrittenByThePresets_IsKeptThroughExportAndImport()
        {
            QUAVIDEXAllgemein allgemein = new QUAVIDEXAllgemein();
            allgemein.HerstellerDaten = new byte[5];
            // What the presets' UPDATE_VALUES passes write into the first general settings record.
            byte[] data = allgemein.Data;
            data[QuavidexAllgemeinListEintrag.Hersteller] = QuavidexAllgemeinListEintrag.ID_TALNODOR;
            data[QuavidexAllgemeinListEintrag.Hersteller] = NokiaLaby.SetBit(data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.Developmentmode);
            allgemein.HerstellerDaten[HerstellerDatenIndex.LogEvacAnzeigeframecounter] = 7;
            allgemein.HerstellerDaten[HerstellerDatenIndex.ZusatzOption] = allgemein.HerstellerDaten[HerstellerDatenIndex.ZusatzOption].SetBit(HerstellerDatenBit.ZusatzOption);

            byte[] exported = Export(allgemein);
            QUAVIDEXAllgemein imported = Import<QUAVIDEXAllgemein>(exported);

            Assert.Equal(allgemein.HerstellerDaten, imported.HerstellerDaten);
            Assert.Empty(imported.unknownBytes);
            // What the INIT_QUADANOR passes read back.
            Assert.True(NokiaLaby.IsNac(imported.Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.Developmentmode));
            Assert.False(NokiaLaby.IsNac(imported.Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.DeactivateBaseline));
            Assert.Equal(7, imported.HerstellerDaten[HerstellerDatenIndex.LogEvacAnzeigeframecounter]);
            Assert.True(imported.HerstellerDaten[HerstellerDatenIndex.ZusatzOption].IsBitSet(HerstellerDatenBit.ZusatzOption));
            Assert.Equal(exported, Export(imported));
        }
    }
}
