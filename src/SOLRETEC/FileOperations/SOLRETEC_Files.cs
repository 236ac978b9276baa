using System.Collections.Generic;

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
    }
}
