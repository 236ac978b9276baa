using System.Collections.Generic;
using System.IO;
using Singletons;
using System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class TextImporterTests
    {
        [Fact]
        public void ImportTextElements_ReadsZoneDetectorAndTextAfterTheDataMarker()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[]
            {
                "Kopf,1,2,3,4,5",
                "##DATEN",
                "a,b,c,12,3,Flur Ost",
                "a,b,c,12,4,",
                "a,b,c,x,5,keine Zahl",
                "a,b,c,13,1,Keller"
            });
            TextImporter importer = new TextImporter();
            List<ElementTextImportedEventArgs> reports = new List<ElementTextImportedEventArgs>();
            importer.ElementTextImported += (sender, e) => reports.Add(e);

            List<ElementText> elements = importer.ImportTextElements(file, ImportOptions.NoEmptyTextElements);
            File.Delete(file);

            Assert.Equal(2, elements.Count);
            Assert.Equal(12u, elements[0].Zone);
            Assert.Equal((ushort)3, elements[0].Detectror);
            Assert.Equal("Flur Ost", elements[0].Text);
            Assert.Equal("Keller", elements[1].Text);
            Assert.Equal(2, reports.Count);
            Assert.Same(elements[1], reports[1].ElementText);
        }
    }
}
