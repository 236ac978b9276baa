using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTOutList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTOut : QuavidexDataBaseClass
    {
        private eOutFlags _flags;
        private eInterface _interface;
        private UInt16 _number;
        private Int32 m_index;
        private UInt16 _id;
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
        private string m_outputdevice = "";
        private string m_outputelement = "";
        private string m_outputvalue = "";
        private string _deviceName = "";
        private string _m_QUAVIDEX_Name = "";
        private string _m_WELVIREL_Name = "";

        public eOutFlags Flags
        {
            get { return Declared(_flags); }
            set { SetValue(ref _flags, value, "Flags"); }
        }

        public eInterface Interface
        {
            get { return Declared(_interface); }
            set { SetValue(ref _interface, value, "Interface"); }
        }

        public string Number
        {
            get { return _number.ToString(); }
            set { SetValue(ref _number, Convert.ToUInt16(value), "Number"); }
        }

        public Int32 index
        {
            get { return m_index; }
            set { SetValue(ref m_index, value, "index"); }
        }

        public UInt16 ID
        {
            get { return _id; }
            set { SetValue(ref _id, value, "ID"); }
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

        public string outputdevice
        {
            get { return m_outputdevice; }
            set { SetText(ref m_outputdevice, value, "outputdevice"); }
        }

        public string outputelement
        {
            get { return m_outputelement; }
            set { SetText(ref m_outputelement, value, "outputelement"); }
        }

        public string outputvalue
        {
            get { return m_outputvalue; }
            set { SetText(ref m_outputvalue, value, "outputvalue"); }
        }

        public string DeviceName
        {
            get { return _deviceName; }
            set { SetText(ref _deviceName, value, "DeviceName"); }
        }

        public string m_QUAVIDEX_Name
        {
            get { return _m_QUAVIDEX_Name; }
            set { SetText(ref _m_QUAVIDEX_Name, value, "m_QUAVIDEX_Name"); }
        }

        public string m_WELVIREL_Name
        {
            get { return _m_WELVIREL_Name; }
            set { SetText(ref _m_WELVIREL_Name, value, "m_WELVIREL_Name"); }
        }

        [Browsable(false)]
        public string Tag2 { get; set; }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_flags);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_interface);
            DataClasses_Help.WriteValue(binaryWriter, _number);
            DataClasses_Help.WriteValue(binaryWriter, m_index);
            DataClasses_Help.WriteValue(binaryWriter, _id);
            DataClasses_Help.WriteValue(binaryWriter, _modulNr);
            DataClasses_Help.WriteValue(binaryWriter, _channelNr);
            DataClasses_Help.WriteValue(binaryWriter, _otherPos);
            DataClasses_Help.WriteValue(binaryWriter, _connType);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(m_uiRead ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, _address);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _flags = (eOutFlags)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _interface = (eInterface)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _number = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_index = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _id = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _modulNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _channelNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _otherPos = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _connType = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_uiRead = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _address = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
