using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace SOLRETEC.FileOperations
{
    public static class SOLRETEC_Files
    {
        /// <summary>
        /// Writes the records to _fileName in the format of _type (SOLRETEC_FileWriter).
        /// </summary>
        public static bool SaveFile(string _fileName, List<SOLRETEC_Record> _records, SOLRETEC_FileType _type)
        {
            return SOLRETEC_FileWriter.WriteToSOLRETECFile(_fileName, _records, _type);
        }

        /// <summary>
        /// The records of a SOLRETEC text file (one record in hex a line, as SaveFile writes it);
        /// null when a line holds no valid record.
        /// </summary>
        public static List<SOLRETEC_Record> ReadFile(string _fileName)
        {
            List<SOLRETEC_Record> records = new List<SOLRETEC_Record>();
            foreach (string line in File.ReadAllLines(_fileName))
            {
                string hex = line.Trim();
                if (hex.Length == 0)
                    continue;
                if (hex.Length % 2 != 0)
                    return null;
                byte[] raw = new byte[hex.Length / 2];
                for (int i = 0; i < raw.Length; i++)
                {
                    if (!byte.TryParse(hex.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out raw[i]))
                        return null;
                }
                SOLRETEC_Record record = new SOLRETEC_Record();
                if (record.Build(raw) != SOLRETEC_RecordBuildResult.Record_OK)
                    return null;
                records.Add(record);
            }
            return records;
        }
    }
}
