using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings block of the ICP2 protocol in QUAVIDEXAppKonfig.
    /// Bytes after the known members are kept and written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_ICP2 : KonfigDataBlock
    {
        private Byte _icp2Version;
        private Byte _icp2EventSourceInOtherFormat;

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

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _icp2Version);
            DataClasses_Help.WriteValue(binaryWriter, _icp2EventSourceInOtherFormat);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _icp2Version = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _icp2EventSourceInOtherFormat = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
