using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTOutList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTOut : QuavidexDataBaseClass
    {
        private UInt16 _iD;
        private Byte _modulNr;
        private Byte _channelNr;
        private Byte _otherPos;
        private Byte _connType;
        private bool m_uiRead;
        private UInt16 _address;
        private string _text = "";
        private string m_text = "";
        private string m_name = "";
        private string _devicelabel = "";

        public UInt16 ID
        {
            get { return _iD; }
            set { SetValue(ref _iD, value, "ID"); }
        }

        public Byte ModulNr
        {
            get { return _modulNr; }
            set { SetValue(ref _modulNr, value, "ModulNr"); }
        }

        public Byte ChannelNr
        {
            get { return _channelNr; }
            set { SetValue(ref _channelNr, value, "ChannelNr"); }
        }

        public Byte OtherPos
        {
            get { return _otherPos; }
            set { SetValue(ref _otherPos, value, "OtherPos"); }
        }

        public Byte ConnType
        {
            get { return _connType; }
            set { SetValue(ref _connType, value, "ConnType"); }
        }

        public bool uiRead
        {
            get { return m_uiRead; }
            set { SetValue(ref m_uiRead, value, "uiRead"); }
        }

        public string Address
        {
            get { return _address.ToString(); }
            set { SetValue(ref _address, Convert.ToUInt16(value), "Address"); }
        }

        [Browsable(false)]
        public UInt16 WELVIRELOutID { get; set; }

        public string Text
        {
            get { return _text; }
            set { SetText(ref _text, value, "Text"); }
        }

        public string text
        {
            get { return m_text; }
            set { SetText(ref m_text, value, "text"); }
        }

        public string name
        {
            get { return m_name; }
            set { SetText(ref m_name, value, "name"); }
        }

        public string Devicelabel
        {
            get { return _devicelabel; }
            set { SetText(ref _devicelabel, value, "Devicelabel"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _iD);
            DataClasses_Help.WriteValue(binaryWriter, _modulNr);
            DataClasses_Help.WriteValue(binaryWriter, _channelNr);
            DataClasses_Help.WriteValue(binaryWriter, _otherPos);
            DataClasses_Help.WriteValue(binaryWriter, _connType);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(m_uiRead ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, _address);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _iD = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _modulNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _channelNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _otherPos = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _connType = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_uiRead = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _address = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
