using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings block of the ICP2 protocol in QUAVIDEXAppKonfig.
    /// Bytes after the known members are kept and written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_ICP2 : KDFExport, KDFImport
    {
        private Byte _icp2Version;
        private Byte _icp2EventSourceInOtherFormat;
        public List<byte> unknownBytes = new List<byte>();

        public string m_ICP2_Version
        {
            get { return _icp2Version.ToString(); }
            set { _icp2Version = Convert.ToByte(value); }
        }

        public bool m_ICP2_EventSourceInOtherFormat
        {
            get { return _icp2EventSourceInOtherFormat != 0; }
            set { _icp2EventSourceInOtherFormat = (Byte)(value ? 1 : 0); }
        }

        public void Export(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _icp2Version);
            DataClasses_Help.WriteValue(binaryWriter, _icp2EventSourceInOtherFormat);
            if (unknownBytes.Count > 0)
                binaryWriter.Write(unknownBytes.ToArray());
        }

        public void Import(EndianBinaryReader br, ref uint lenght)
        {
            _icp2Version = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _icp2EventSourceInOtherFormat = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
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
