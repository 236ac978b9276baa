using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXCodeList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXCode : QuavidexDataBaseClass
    {
        private UInt16 _codeWert;
        private Ebene _ebene;
        private Byte m_std_Cassetten;
        private Byte m_std_Einzahlen;
        private Byte m_std_Codeset;
        private string _qUAVIDEX_Code = "";
        private string _qUAVIDEX_CodeDesc = "";
        private string _artikelNr = "";
        private string m_cfg_FixText = "";
        private string m_cfg_HST = "";

        public string CodeWert
        {
            get { return _codeWert.ToString(); }
            set { SetValue(ref _codeWert, Convert.ToUInt16(value), "CodeWert"); }
        }

        public Ebene Ebene
        {
            get { return Declared(_ebene); }
            set { SetValue(ref _ebene, value, "Ebene"); }
        }

        public string std_Cassetten
        {
            get { return m_std_Cassetten.ToString(); }
            set { SetValue(ref m_std_Cassetten, Convert.ToByte(value), "std_Cassetten"); }
        }

        public string std_Einzahlen
        {
            get { return m_std_Einzahlen.ToString(); }
            set { SetValue(ref m_std_Einzahlen, Convert.ToByte(value), "std_Einzahlen"); }
        }

        public string std_Codeset
        {
            get { return m_std_Codeset.ToString(); }
            set { SetValue(ref m_std_Codeset, Convert.ToByte(value), "std_Codeset"); }
        }

        public string QUAVIDEX_Code
        {
            get { return _qUAVIDEX_Code; }
            set { SetText(ref _qUAVIDEX_Code, value, "QUAVIDEX_Code"); }
        }

        public string QUAVIDEX_CodeDesc
        {
            get { return _qUAVIDEX_CodeDesc; }
            set { SetText(ref _qUAVIDEX_CodeDesc, value, "QUAVIDEX_CodeDesc"); }
        }

        public string ArtikelNr
        {
            get { return _artikelNr; }
            set { SetText(ref _artikelNr, value, "ArtikelNr"); }
        }

        public string cfg_FixText
        {
            get { return m_cfg_FixText; }
            set { SetText(ref m_cfg_FixText, value, "cfg_FixText"); }
        }

        public string cfg_HST
        {
            get { return m_cfg_HST; }
            set { SetText(ref m_cfg_HST, value, "cfg_HST"); }
        }

        [Browsable(false)]
        public UInt16 QUAVIDEXCodeID { get; set; }

        [Browsable(false)]
        public bool QUAVIDEX_CodeIsSet { get; set; }

        [Browsable(false)]
        public bool QUAVIDEX_CodeIsNew { get; set; }

        [Browsable(false)]
        public bool QUAVIDEX_CodeIsAuto { get; set; }

        [Browsable(false)]
        public bool QUAVIDEX_CodeFromMerge { get; set; }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _codeWert);
            DataClasses_Help.WriteValue(binaryWriter, (UInt32)_ebene);
            DataClasses_Help.WriteValue(binaryWriter, m_std_Cassetten);
            DataClasses_Help.WriteValue(binaryWriter, m_std_Einzahlen);
            DataClasses_Help.WriteValue(binaryWriter, m_std_Codeset);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _codeWert = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _ebene = (Ebene)DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            m_std_Cassetten = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_std_Einzahlen = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_std_Codeset = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
