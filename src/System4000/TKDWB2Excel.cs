using System.IO;
using System.Linq;
using ExcelDataReader;

namespace System4000
{
    /// <summary>
    /// The Excel workbooks the configuration window checks before it writes a test sheet.
    /// </summary>
    public static class TKDWB2Excel
    {
        /// <summary>
        /// Extension of the workbooks (Office Open XML).
        /// </summary>
        public const string Ext = ".xlsx";

        /// <summary>
        /// End of the name of a workbook the program wrote itself; such a workbook is not written
        /// again.
        /// </summary>
        public const string FileNameEndX = "X";

        /// <summary>
        /// True when the workbook already has a sheet of that name.
        /// </summary>
        public static bool ExcelTestWorksheetExist(string filePath, string sheetName)
        {
            if (!File.Exists(filePath))
            {
                return false;
            }
            using (FileStream stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    if (reader.Name == sheetName)
                    {
                        return true;
                    }
                }
                while (reader.NextResult());
            }
            return false;
        }
    }
}
