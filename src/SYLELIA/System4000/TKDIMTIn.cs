using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTInList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTIn : QuavidexDataBaseClass
    {
        private DeviceType _type;
        private codesEnumWELVIREL _code;
        private codesEnumWELVIREL _element;
        private eInterface _interface;
        private eInFlags _flags;
        private Typ_e m_eTyp;
        private Byte _group;
        private UInt16 _index;
        private Byte _pin;
        private UInt16 _address;
        private Int32 m_address;
        private UInt16 _objectNo;
        private Byte m_iMelder;
        private string _name = "";
        private string m_name = "";
        private string m_text = "";
        private string _alias = "";
        private string _extraAlias = "";
        private string _extraNumberPart = "";
        private string _lineNumber = "";
        private string _remark = "";
        private string _tag = "";
        private string _description = "";
        private string _devicelabel = "";
        private string _bus = "";

        public enum Typ_e : byte
        {
            Interrupt
        }

        /// <summary>
        /// The configuration the input belongs to.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public FixHeaderClass Header
        {
            get { return BasisFixHeaderClass; }
            set { BasisFixHeaderClass = value; }
        }

        public DeviceType Device
        {
            get { return Type; }
            set { Type = value; }
        }

        public DeviceType SetTyp
        {
            set { Type = value; }
        }

        public DeviceType GetTyp()
        {
            return Type;
        }

        public eInFlags m_InFlags
        {
            get { return Flags; }
            set { Flags = value; }
        }

        public eInterface attribute
        {
            get { return Interface; }
            set { Interface = value; }
        }

        public DeviceType Type
        {
            get { return _type; }
            set { SetValue(ref _type, value, "Type"); }
        }

        public codesEnumWELVIREL Code
        {
            get { return _code; }
            set { SetValue(ref _code, value, "Code"); }
        }

        public codesEnumWELVIREL Element
        {
            get { return _element; }
            set { SetValue(ref _element, value, "Element"); }
        }

        public eInterface Interface
        {
            get { return _interface; }
            set { SetValue(ref _interface, value, "Interface"); }
        }

        public eInFlags Flags
        {
            get { return _flags; }
            set { SetValue(ref _flags, value, "Flags"); }
        }

        public Typ_e eTyp
        {
            get { return m_eTyp; }
            set { SetValue(ref m_eTyp, value, "eTyp"); }
        }

        public string Group
        {
            get { return _group.ToString(); }
            set { SetValue(ref _group, Convert.ToByte(value), "Group"); }
        }

        public string Index
        {
            get { return _index.ToString(); }
            set { SetValue(ref _index, Convert.ToUInt16(value), "Index"); }
        }

        public string Pin
        {
            get { return _pin.ToString(); }
            set { SetValue(ref _pin, Convert.ToByte(value), "Pin"); }
        }

        public string Address
        {
            get { return _address.ToString(); }
            set { SetValue(ref _address, Convert.ToUInt16(value), "Address"); }
        }

        public Int32 address
        {
            get { return m_address; }
            set { SetValue(ref m_address, value, "address"); }
        }

        public UInt16 ObjectNo
        {
            get { return _objectNo; }
            set { SetValue(ref _objectNo, value, "ObjectNo"); }
        }

        public Byte iMelder
        {
            get { return m_iMelder; }
            set { SetValue(ref m_iMelder, value, "iMelder"); }
        }

        [Browsable(false)]
        public UInt16 WELVIRELInID { get; set; }

        public string Name
        {
            get { return _name; }
            set { SetText(ref _name, value, "Name"); }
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

        public string Alias
        {
            get { return _alias; }
            set { SetText(ref _alias, value, "Alias"); }
        }

        public string ExtraAlias
        {
            get { return _extraAlias; }
            set { SetText(ref _extraAlias, value, "ExtraAlias"); }
        }

        public string ExtraNumberPart
        {
            get { return _extraNumberPart; }
            set { SetText(ref _extraNumberPart, value, "ExtraNumberPart"); }
        }

        public string LineNumber
        {
            get { return _lineNumber; }
            set { SetText(ref _lineNumber, value, "LineNumber"); }
        }

        public string Remark
        {
            get { return _remark; }
            set { SetText(ref _remark, value, "Remark"); }
        }

        public string Tag
        {
            get { return _tag; }
            set { SetText(ref _tag, value, "Tag"); }
        }

        public string Description
        {
            get { return _description; }
            set { SetText(ref _description, value, "Description"); }
        }

        public string Devicelabel
        {
            get { return _devicelabel; }
            set { SetText(ref _devicelabel, value, "Devicelabel"); }
        }

        public string Bus
        {
            get { return _bus; }
            set { SetText(ref _bus, value, "Bus"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_type);
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_code);
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_element);
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_interface);
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_flags);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eTyp);
            DataClasses_Help.WriteValue(binaryWriter, _group);
            DataClasses_Help.WriteValue(binaryWriter, _index);
            DataClasses_Help.WriteValue(binaryWriter, _pin);
            DataClasses_Help.WriteValue(binaryWriter, _address);
            DataClasses_Help.WriteValue(binaryWriter, m_address);
            DataClasses_Help.WriteValue(binaryWriter, _objectNo);
            DataClasses_Help.WriteValue(binaryWriter, m_iMelder);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _type = (DeviceType)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _code = (codesEnumWELVIREL)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _element = (codesEnumWELVIREL)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _interface = (eInterface)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _flags = (eInFlags)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_eTyp = (Typ_e)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _group = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _index = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _pin = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _address = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_address = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _objectNo = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_iMelder = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
