using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SYLELIA.System4000
{
    public partial class QUAVIDEXObjText
    {
        /// <summary>
        /// Column order of an object text in a text file: code, type, central unit, group, detector,
        /// area, text lines 1 to 3, separated by ';'.
        /// </summary>
        public const char TextFileSeparator = ';';

        /// <summary>
        /// Reads the rows of the listed text files, one record per line in file order. Every record
        /// keeps its fields in m_listtext; with objectTexts the fields also fill the object text (see
        /// ToTextFileLine for the order), and lines with fewer fields are skipped.
        /// </summary>
        public static List<QUAVIDEXObjText> ReadTextFiles(List<string> fileNames, bool objectTexts)
        {
            List<QUAVIDEXObjText> rows = new List<QUAVIDEXObjText>();
            foreach (string fileName in fileNames)
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    QUAVIDEXObjText row = new QUAVIDEXObjText();
                    row.m_listtext = line.Split(TextFileSeparator).ToList();
                    if (objectTexts)
                    {
                        List<string> fields = row.m_listtext;
                        if (fields.Count < 9)
                        {
                            continue;
                        }
                        row.Code = fields[0];
                        TObjekt objekt = row.Objekte.First();
                        objekt.Typ = fields[1];
                        objekt.Zentrale = fields[2];
                        objekt.Gruppe = fields[3];
                        objekt.Melder = fields[4];
                        objekt.Bereich = fields[5];
                        row.QUAVIDEXObjText_Text1 = fields[6];
                        row.QUAVIDEXObjText_Text2 = fields[7];
                        row.QUAVIDEXObjText_Text3 = fields[8];
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// The object text as one line of a text file, in the order CreateExportList reads.
        /// </summary>
        public string ToTextFileLine()
        {
            TObjekt objekt = Objekte.First();
            return string.Join(TextFileSeparator.ToString(), new string[]
            {
                Code, objekt.Typ, objekt.Zentrale, objekt.Gruppe, objekt.Melder, objekt.Bereich,
                QUAVIDEXObjText_Text1, QUAVIDEXObjText_Text2, QUAVIDEXObjText_Text3
            });
        }
    }
}
