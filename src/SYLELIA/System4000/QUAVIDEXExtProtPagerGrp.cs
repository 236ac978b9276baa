using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXExtProtPagerGrpList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXExtProtPagerGrp : QuavidexDataBaseClass
    {
        private UInt16 _indLfdNr;
        private UInt16 _zeile;
        private string m_rule = "";

        public string IndLfdNr
        {
            get { return _indLfdNr.ToString(); }
            set { SetValue(ref _indLfdNr, Convert.ToUInt16(value), "IndLfdNr"); }
        }

        [Browsable(false)]
        public UInt16 ExtProtPagerGrpID { get; set; }

        public UInt16 Zeile
        {
            get { return _zeile; }
            set { SetValue(ref _zeile, value, "Zeile"); }
        }

        [Browsable(false)]
        public UInt16[] GS { get; set; } = new UInt16[0];

        public string rule
        {
            get { return m_rule; }
            set { SetText(ref m_rule, value, "rule"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _indLfdNr);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _indLfdNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
