using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTHWConfProcList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTHWConfProc : QuavidexDataBaseClass
    {
        private Byte m_nDeviceAdr;
        private eDeviceTyp _m_eProcAdr;
        private Byte m_nProcNr;
        private UInt16 _id;
        private string _pro_type = "";
        private string _pro_ch = "";

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public object Tag { get; set; }

        public string nDeviceAdr
        {
            get { return m_nDeviceAdr.ToString(); }
            set { SetValue(ref m_nDeviceAdr, Convert.ToByte(value), "nDeviceAdr"); }
        }

        public eDeviceTyp m_eProcAdr
        {
            get { return Declared(_m_eProcAdr); }
            set { SetValue(ref _m_eProcAdr, value, "m_eProcAdr"); }
        }

        public Byte nProcNr
        {
            get { return m_nProcNr; }
            set { SetValue(ref m_nProcNr, value, "nProcNr"); }
        }

        public string ID
        {
            get { return _id.ToString(); }
            set { SetValue(ref _id, Convert.ToUInt16(value), "ID"); }
        }

        public string PRO_TYPE
        {
            get { return _pro_type; }
            set { SetText(ref _pro_type, value, "PRO_TYPE"); }
        }

        public string PRO_CH
        {
            get { return _pro_ch; }
            set { SetText(ref _pro_ch, value, "PRO_CH"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, m_nDeviceAdr);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_m_eProcAdr);
            DataClasses_Help.WriteValue(binaryWriter, m_nProcNr);
            DataClasses_Help.WriteValue(binaryWriter, _id);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            m_nDeviceAdr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _m_eProcAdr = (eDeviceTyp)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_nProcNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _id = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
