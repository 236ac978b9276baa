using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTHWConfProcList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTHWConfProc : QuavidexDataBaseClass
    {
        private Byte _m_eProcAdr;
        private Byte m_nProcNr;
        private UInt16 _iD;
        private string _pRO_TYPE = "";
        private string _pRO_CH = "";

        public Byte m_eProcAdr
        {
            get { return _m_eProcAdr; }
            set { SetValue(ref _m_eProcAdr, value, "m_eProcAdr"); }
        }

        public Byte nProcNr
        {
            get { return m_nProcNr; }
            set { SetValue(ref m_nProcNr, value, "nProcNr"); }
        }

        public string ID
        {
            get { return _iD.ToString(); }
            set { SetValue(ref _iD, Convert.ToUInt16(value), "ID"); }
        }

        public string PRO_TYPE
        {
            get { return _pRO_TYPE; }
            set { SetText(ref _pRO_TYPE, value, "PRO_TYPE"); }
        }

        public string PRO_CH
        {
            get { return _pRO_CH; }
            set { SetText(ref _pRO_CH, value, "PRO_CH"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _m_eProcAdr);
            DataClasses_Help.WriteValue(binaryWriter, m_nProcNr);
            DataClasses_Help.WriteValue(binaryWriter, _iD);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _m_eProcAdr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_nProcNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _iD = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
