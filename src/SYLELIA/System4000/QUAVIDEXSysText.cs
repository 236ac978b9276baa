using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXSysTextList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXSysText : QuavidexDataBaseClass
    {
        private UInt16 _textOffset;
        private UInt16 _checkValue;
        private UInt16 _layoutText;
        private UInt16 _layoutLength;

        public UInt16 TextOffset
        {
            get { return _textOffset; }
            set { SetValue(ref _textOffset, value, "TextOffset"); }
        }

        public UInt16 CheckValue
        {
            get { return _checkValue; }
            set { SetValue(ref _checkValue, value, "CheckValue"); }
        }

        public UInt16 LayoutText
        {
            get { return _layoutText; }
            set { SetValue(ref _layoutText, value, "LayoutText"); }
        }

        public UInt16 LayoutLength
        {
            get { return _layoutLength; }
            set { SetValue(ref _layoutLength, value, "LayoutLength"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _textOffset);
            DataClasses_Help.WriteValue(binaryWriter, _checkValue);
            DataClasses_Help.WriteValue(binaryWriter, _layoutText);
            DataClasses_Help.WriteValue(binaryWriter, _layoutLength);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _textOffset = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _checkValue = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _layoutText = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _layoutLength = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
