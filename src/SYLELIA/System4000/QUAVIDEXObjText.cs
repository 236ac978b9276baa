using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXObjTextList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXObjText : QUAVIDEXObjectKeyRecord
    {
        private UInt16 _identifierPart1;
        private UInt16 _code;
        private string _textLine1 = "";
        private string _textLine2 = "";
        private string _textLine3 = "";
        private string _quavidexObjText_Text2_Format = "";
        private string _quavidexObjText_Text3_Format = "";
        private string _col1 = "";
        private string _col2 = "";
        private string _textlogoAngebot = "";

        public string IdentifierPart1
        {
            get { return _identifierPart1.ToString(); }
            set { SetValue(ref _identifierPart1, Convert.ToUInt16(value), "IdentifierPart1"); }
        }

        public string Code
        {
            get { return _code.ToString(); }
            set { SetValue(ref _code, Convert.ToUInt16(value), "Code"); }
        }

        public string TextLine1
        {
            get { return _textLine1; }
            set { SetText(ref _textLine1, value, "TextLine1"); }
        }

        public string TextLine2
        {
            get { return _textLine2; }
            set { SetText(ref _textLine2, value, "TextLine2"); }
        }

        public string TextLine3
        {
            get { return _textLine3; }
            set { SetText(ref _textLine3, value, "TextLine3"); }
        }

        public string QUAVIDEXObjText_Text1
        {
            get { return _textLine1; }
            set { SetText(ref _textLine1, value, "QUAVIDEXObjText_Text1"); }
        }

        public string QUAVIDEXObjText_Text2
        {
            get { return _textLine2; }
            set { SetText(ref _textLine2, value, "QUAVIDEXObjText_Text2"); }
        }

        public string QUAVIDEXObjText_Text2_Format
        {
            get { return _quavidexObjText_Text2_Format; }
            set { SetText(ref _quavidexObjText_Text2_Format, value, "QUAVIDEXObjText_Text2_Format"); }
        }

        public string QUAVIDEXObjText_Text3
        {
            get { return _textLine3; }
            set { SetText(ref _textLine3, value, "QUAVIDEXObjText_Text3"); }
        }

        public string QUAVIDEXObjText_Text3_Format
        {
            get { return _quavidexObjText_Text3_Format; }
            set { SetText(ref _quavidexObjText_Text3_Format, value, "QUAVIDEXObjText_Text3_Format"); }
        }

        public string Col1
        {
            get { return _col1; }
            set { SetText(ref _col1, value, "Col1"); }
        }

        public string Col2
        {
            get { return _col2; }
            set { SetText(ref _col2, value, "Col2"); }
        }




        public string TextlogoAngebot
        {
            get { return _textlogoAngebot; }
            set { SetText(ref _textlogoAngebot, value, "TextlogoAngebot"); }
        }

        [Browsable(false)]
        public List<string> m_listtext { get; set; } = new List<string>();

        [Browsable(false)]
        public TObjekt[] Objekte { get; set; } = new TObjekt[] { new TObjekt() };

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public object Tag { get; set; }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            base.ExportFields(binaryWriter);
            DataClasses_Help.WriteValue(binaryWriter, _identifierPart1);
            DataClasses_Help.WriteValue(binaryWriter, _code);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            base.ImportFields(br, ref lenght);
            _identifierPart1 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _code = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
