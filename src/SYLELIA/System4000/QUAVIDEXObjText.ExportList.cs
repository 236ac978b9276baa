using System.Collections.Generic;
using System4000;

namespace SYLELIA.System4000
{
    public partial class QUAVIDEXObjText
    {
        /// <summary>
        /// Reads the rows of the listed text files (ReadTextFiles); for the text dialog editor the
        /// fields also fill the object texts.
        /// </summary>
        public static List<QUAVIDEXObjText> CreateExportList(List<string> fileNames, GlobalViewItem item, ConfigurationWindow.ExportTyp typ)
        {
            return ReadTextFiles(fileNames, typ == ConfigurationWindow.ExportTyp.TEXT_DIALOG_EDITOR);
        }
    }
}
