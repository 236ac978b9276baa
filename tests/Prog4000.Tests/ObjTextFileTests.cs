using System.Collections.Generic;
using System.IO;
using SYLELIA.System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class ObjTextFileTests
    {
        [Fact]
        public void ExportedTextLine_IsReadBackAsObjectText_ShortLinesSkipped()
        {
            QUAVIDEXObjText text = new QUAVIDEXObjText();
            text.Code = "3";
            TObjekt objekt = text.Objekte[0];
            objekt.Typ = "1";
            objekt.Zentrale = "2";
            objekt.Gruppe = "17";
            objekt.Melder = "4";
            objekt.Bereich = "5";
            text.QUAVIDEXObjText_Text1 = "Flur";
            text.QUAVIDEXObjText_Text2 = "Ost";
            text.QUAVIDEXObjText_Text3 = "EG";
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { text.ToTextFileLine(), "3;1;2" });

            List<QUAVIDEXObjText> rows = QUAVIDEXObjText.ReadTextFiles(new List<string> { file }, true);
            File.Delete(file);

            QUAVIDEXObjText row = Assert.Single(rows);
            Assert.Equal("3", row.Code);
            Assert.Equal(new[] { "1", "2", "17", "4", "5" }, new[] { row.Objekte[0].Typ, row.Objekte[0].Zentrale, row.Objekte[0].Gruppe, row.Objekte[0].Melder, row.Objekte[0].Bereich });
            Assert.Equal(new[] { "Flur", "Ost", "EG" }, new[] { row.QUAVIDEXObjText_Text1, row.QUAVIDEXObjText_Text2, row.QUAVIDEXObjText_Text3 });
        }
    }
}
