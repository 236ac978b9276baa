using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings block of the printer protocol in QUAVIDEXAppKonfig.
    /// Bytes after the known members are kept and written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_PRINTER : KDFExport, KDFImport
    {
        private Byte _printers;
        public List<byte> unknownBytes = new List<byte>();

        public string m_Printers
        {
            get { return _printers.ToString(); }
            set { _printers = Convert.ToByte(value); }
        }

        public void Export(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _printers);
            if (unknownBytes.Count > 0)
                binaryWriter.Write(unknownBytes.ToArray());
        }

        public void Import(EndianBinaryReader br, ref uint lenght)
        {
            _printers = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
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
