using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTHWConfIOList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTHWConfIO : QuavidexDataBaseClass
    {
        private Byte m_nDeviceAdr;
        private eDeviceTyp _m_eDeviceSNAdr;

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public object Tag { get; set; }

        public string nDeviceAdr
        {
            get { return m_nDeviceAdr.ToString(); }
            set { SetValue(ref m_nDeviceAdr, Convert.ToByte(value), "nDeviceAdr"); }
        }

        public eDeviceTyp m_eDeviceSNAdr
        {
            get { return Declared(_m_eDeviceSNAdr); }
            set { SetValue(ref _m_eDeviceSNAdr, value, "m_eDeviceSNAdr"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, m_nDeviceAdr);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_m_eDeviceSNAdr);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            m_nDeviceAdr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _m_eDeviceSNAdr = (eDeviceTyp)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
