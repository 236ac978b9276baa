using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXTextTriggerList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXTextTrigger : QuavidexDataBaseClass
    {
        private UInt16 _otsNum;
        private LanguageCodeEnum _language;
        private UInt16 _count;
        private UInt16 _length;
        private UInt16 _zeile;
        private UInt16 _position;
        private QUAVIDEXTextTrigger_OptionEnum m_optIn;
        private string m_rule = "";

        public enum QUAVIDEXTextTrigger_OptionEnum : byte
        {
            Inclusive,
            Exclusive
        }

        public UInt16 OTSNum
        {
            get { return _otsNum; }
            set { SetValue(ref _otsNum, value, "OTSNum"); }
        }

        public LanguageCodeEnum Language
        {
            get { return Declared(_language); }
            set { SetValue(ref _language, value, "Language"); }
        }

        public UInt16 Count
        {
            get { return _count; }
            set { SetValue(ref _count, value, "Count"); }
        }

        public UInt16 Length
        {
            get { return _length; }
            set { SetValue(ref _length, value, "Length"); }
        }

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

        /// <summary>
        /// Left out of XML serialization: the enum declares no names for its values.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public QUAVIDEXTextTrigger_OptionEnum optIn
        {
            get { return m_optIn; }
            set { SetValue(ref m_optIn, value, "optIn"); }
        }

        [Browsable(false)]
        public UInt16 TextTriggerID { get; set; }

        [Browsable(false)]
        public UInt16[] Obj { get; set; } = new UInt16[0];

        public string rule
        {
            get { return m_rule; }
            set { SetText(ref m_rule, value, "rule"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _otsNum);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_language);
            DataClasses_Help.WriteValue(binaryWriter, _count);
            DataClasses_Help.WriteValue(binaryWriter, _length);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _position);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_optIn);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _otsNum = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _language = (LanguageCodeEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _count = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _length = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _position = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_optIn = (QUAVIDEXTextTrigger_OptionEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
