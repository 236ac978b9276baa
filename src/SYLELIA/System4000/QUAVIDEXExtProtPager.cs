using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXExtProtPagerList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXExtProtPager : QuavidexDataBaseClass
    {
        private UInt16 _indLfdNr;
        private UInt16 _zeile;
        private UInt16 _position;
        private Byte _cond;
        private string _name = "";
        private string m_rule = "";

        /// <summary>
        /// The pager's name as shown in lists.
        /// </summary>
        public string ExtProtPagerName
        {
            get { return Name; }
        }

        public string IndLfdNr
        {
            get { return _indLfdNr.ToString(); }
            set { SetValue(ref _indLfdNr, Convert.ToUInt16(value), "IndLfdNr"); }
        }

        [Browsable(false)]
        public UInt16 ExtProtPagerID { get; set; }

        public UInt16 Zeile
        {
            get { return _zeile; }
            set { SetValue(ref _zeile, value, "Zeile"); }
        }

        public UInt16 Position
        {
            get { return _position; }
            set { SetValue(ref _position, value, "Position"); }
        }

        public Byte Cond
        {
            get { return _cond; }
            set { SetValue(ref _cond, value, "Cond"); }
        }

        [Browsable(false)]
        public UInt16[] SZ { get; set; } = new UInt16[0];

        [Browsable(false)]
        public byte[] SPZ { get; set; } = new byte[0];

        public string Name
        {
            get { return _name; }
            set { SetText(ref _name, value, "Name"); }
        }

        public string rule
        {
            get { return m_rule; }
            set { SetText(ref m_rule, value, "rule"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _indLfdNr);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _position);
            DataClasses_Help.WriteValue(binaryWriter, _cond);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _indLfdNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _position = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _cond = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
