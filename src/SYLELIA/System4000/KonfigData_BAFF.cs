using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings block of the BAFF protocol in QUAVIDEXAppKonfig.
    /// Bytes after the known members are kept and written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_BAFF : KDFExport, KDFImport
    {
        public List<byte> unknownBytes = new List<byte>();

        public void Export(EndianBinaryWriter binaryWriter)
        {
            if (unknownBytes.Count > 0)
                binaryWriter.Write(unknownBytes.ToArray());
        }

        public void Import(EndianBinaryReader br, ref uint lenght)
        {
            unknownBytes.Clear();
            while (lenght > 0)
                unknownBytes.Add(DataClasses_Help.ReadValue<Byte>(br, ref lenght));
        }

        /// <summary>
        /// Writes the block as it is stored in QUAVIDEXAppKonfig.
        /// </summary>
        public void Serialize(EndianBinaryWriter binaryWriter)
        {
            Export(binaryWriter);
        }
    }
}
