using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTLegendList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTLegend : QuavidexDataBaseClass
    {
        private UInt16 _legendNumber;
        private UInt16 _legendValue;
        private UInt16 m_szLegendId;
        private string _legendText = "";
        private string m_szBitDescription = "";
        private string m_name = "";
        private string m_text = "";

        public string LegendNumber
        {
            get { return _legendNumber.ToString(); }
            set { SetValue(ref _legendNumber, Convert.ToUInt16(value), "LegendNumber"); }
        }

        public string LegendValue
        {
            get { return _legendValue.ToString(); }
            set { SetValue(ref _legendValue, Convert.ToUInt16(value), "LegendValue"); }
        }

        public string szLegendId
        {
            get { return m_szLegendId.ToString(); }
            set { SetValue(ref m_szLegendId, Convert.ToUInt16(value), "szLegendId"); }
        }

        [Browsable(false)]
        public UInt16 WELVIRELLegendID { get; set; }

        public string LegendText
        {
            get { return _legendText; }
            set { SetText(ref _legendText, value, "LegendText"); }
        }

        public string szBitDescription
        {
            get { return m_szBitDescription; }
            set { SetText(ref m_szBitDescription, value, "szBitDescription"); }
        }

        public string name
        {
            get { return m_name; }
            set { SetText(ref m_name, value, "name"); }
        }

        public string text
        {
            get { return m_text; }
            set { SetText(ref m_text, value, "text"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _legendNumber);
            DataClasses_Help.WriteValue(binaryWriter, _legendValue);
            DataClasses_Help.WriteValue(binaryWriter, m_szLegendId);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _legendNumber = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _legendValue = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_szLegendId = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
