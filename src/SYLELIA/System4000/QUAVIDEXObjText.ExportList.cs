using System.Collections.Generic;
using System4000;

namespace SYLELIA.System4000
{
    public partial class QUAVIDEXObjText
    {
        /// <summary>
        /// The rows of the listed text files for the item's configuration window (ReadTextFiles, in
        /// the line format the window's text export writes); for the text dialog editor the fields
        /// also fill the object texts, for the logic's input import they stay as fields.
        /// </summary>
        public static List<QUAVIDEXObjText> CreateExportList(List<string> fileNames, GlobalViewItem item, ConfigurationWindow.ExportTyp typ)
        {
            return ReadTextFiles(fileNames, typ == ConfigurationWindow.ExportTyp.TEXT_DIALOG_EDITOR);
        }
    }
}
