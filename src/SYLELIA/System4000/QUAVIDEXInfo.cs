using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXInfoList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXInfo : QuavidexDataBaseClass
    {
        private string _textDevName = "";
        private string _m_Comment = "";
        private UInt16 _m_SubAddress;

        public static QUAVIDEXInfo Create()
        {
            return new QUAVIDEXInfo();
        }

        public string TextDevName
        {
            get { return _textDevName; }
            set { SetText(ref _textDevName, value, "TextDevName"); }
        }

        public string m_Comment
        {
            get { return _m_Comment; }
            set { SetText(ref _m_Comment, value, "m_Comment"); }
        }

        public string m_SubAddress
        {
            get { return _m_SubAddress.ToString(); }
            set { SetValue(ref _m_SubAddress, Convert.ToUInt16(value), "m_SubAddress"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _m_SubAddress);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _m_SubAddress = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
