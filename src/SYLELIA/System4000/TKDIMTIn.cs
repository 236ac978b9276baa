using System;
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
        private UInt32 m_pin;
        private UInt16 m_cyclelink;
        private UInt16 m_cycletime;
        private UInt16 m_delay;
        private Double m_toleranceup;
        private Double m_tolerancedown;
        private Int32 m_distancemin;
        private Int32 m_distancemax;
        private Int32 m_targetdistance;
        private Int32 m_interfaceendcheck_alt;
        private eInterface m_interfaceendcheck_alt2;
        private codesEnumWELVIREL m_mode;
        private codesEnumWELVIREL _compil;
        private eObjectType m_type;
        private Byte m_iDB;
        private Byte m_eType;
        private Int32 m_idQUAVIDEXMessage;
        private UInt16 m_siLen;
        private Byte m_iDeviceIndex;
        private UInt16 _address;
        private Int32 m_address;
        private Int32 _objectNo;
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
        private string m_idnumber = "";
        private string m_cleansing = "";
        private string _path_var_welvirel = "";
        private string _bitAddress = "";
        private string _deviceName = "";
        private string _comment = "";
        private string _label = "";
        private string _linkedPLCTagString = "";
        private string _unit = "";
        private string _defaultValue = "";
        private string _m_Name = "";
        private string _m_SNumber = "";
        private string _m_Vh = "";
        private string _path_type_welvirel = "";
        private string _path_citect_exp_size = "";

        [System.Xml.Serialization.XmlType("TKDIMTIn_Typ_e")]
        public enum Typ_e : byte
        {
            /// <summary>
            /// A plain input; new records start as one, so only an input read as Interrupt
            /// looks for its interrupt record (LogicTable.GenerateConnectEntrysFromKDF).
            /// </summary>
            Input,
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

        public string Pin
        {
            get { return pin.ToString(); }
            set { pin = Convert.ToUInt32(value); }
        }

        public DeviceType devicetype
        {
            get { return Type; }
            set { Type = value; }
        }

        public eInFlags inFlags
        {
            get { return Flags; }
            set { Flags = value; }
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
            get { return Declared(_type); }
            set { SetValue(ref _type, value, "Type"); }
        }

        public codesEnumWELVIREL Code
        {
            get { return Declared(_code); }
            set { SetValue(ref _code, value, "Code"); }
        }

        public codesEnumWELVIREL Element
        {
            get { return Declared(_element); }
            set { SetValue(ref _element, value, "Element"); }
        }

        public eInterface Interface
        {
            get { return Declared(_interface); }
            set { SetValue(ref _interface, value, "Interface"); }
        }

        public eInFlags Flags
        {
            get { return Declared(_flags); }
            set { SetValue(ref _flags, value, "Flags"); }
        }

        public Typ_e eTyp
        {
            get { return Declared(m_eTyp); }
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

        public UInt32 pin
        {
            get { return m_pin; }
            set { SetValue(ref m_pin, value, "pin"); }
        }

        public UInt16 cyclelink
        {
            get { return m_cyclelink; }
            set { SetValue(ref m_cyclelink, value, "cyclelink"); }
        }

        public UInt16 cycletime
        {
            get { return m_cycletime; }
            set { SetValue(ref m_cycletime, value, "cycletime"); }
        }

        public UInt16 delay
        {
            get { return m_delay; }
            set { SetValue(ref m_delay, value, "delay"); }
        }

        public Double toleranceup
        {
            get { return m_toleranceup; }
            set { SetValue(ref m_toleranceup, value, "toleranceup"); }
        }

        public Double tolerancedown
        {
            get { return m_tolerancedown; }
            set { SetValue(ref m_tolerancedown, value, "tolerancedown"); }
        }

        public Int32 distancemin
        {
            get { return m_distancemin; }
            set { SetValue(ref m_distancemin, value, "distancemin"); }
        }

        public Int32 distancemax
        {
            get { return m_distancemax; }
            set { SetValue(ref m_distancemax, value, "distancemax"); }
        }

        public Int32 targetdistance
        {
            get { return m_targetdistance; }
            set { SetValue(ref m_targetdistance, value, "targetdistance"); }
        }

        public Int32 interfaceendcheck_alt
        {
            get { return m_interfaceendcheck_alt; }
            set { SetValue(ref m_interfaceendcheck_alt, value, "interfaceendcheck_alt"); }
        }

        public eInterface interfaceendcheck_alt2
        {
            get { return Declared(m_interfaceendcheck_alt2); }
            set { SetValue(ref m_interfaceendcheck_alt2, value, "interfaceendcheck_alt2"); }
        }

        public codesEnumWELVIREL mode
        {
            get { return Declared(m_mode); }
            set { SetValue(ref m_mode, value, "mode"); }
        }

        public codesEnumWELVIREL Compil
        {
            get { return Declared(_compil); }
            set { SetValue(ref _compil, value, "Compil"); }
        }

        public eObjectType type
        {
            get { return Declared(m_type); }
            set { SetValue(ref m_type, value, "type"); }
        }

        public Byte iDB
        {
            get { return m_iDB; }
            set { SetValue(ref m_iDB, value, "iDB"); }
        }

        public Byte eType
        {
            get { return m_eType; }
            set { SetValue(ref m_eType, value, "eType"); }
        }

        public Int32 idQUAVIDEXMessage
        {
            get { return m_idQUAVIDEXMessage; }
            set { SetValue(ref m_idQUAVIDEXMessage, value, "idQUAVIDEXMessage"); }
        }

        public UInt16 siLen
        {
            get { return m_siLen; }
            set { SetValue(ref m_siLen, value, "siLen"); }
        }

        public Byte iDeviceIndex
        {
            get { return m_iDeviceIndex; }
            set { SetValue(ref m_iDeviceIndex, value, "iDeviceIndex"); }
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

        public Int32 ObjectNo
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

        public string idnumber
        {
            get { return m_idnumber; }
            set { SetText(ref m_idnumber, value, "idnumber"); }
        }

        public string cleansing
        {
            get { return m_cleansing; }
            set { SetText(ref m_cleansing, value, "cleansing"); }
        }

        public string PATH_VAR_WELVIREL
        {
            get { return _path_var_welvirel; }
            set { SetText(ref _path_var_welvirel, value, "PATH_VAR_WELVIREL"); }
        }

        public string BitAddress
        {
            get { return _bitAddress; }
            set { SetText(ref _bitAddress, value, "BitAddress"); }
        }

        public string DeviceName
        {
            get { return _deviceName; }
            set { SetText(ref _deviceName, value, "DeviceName"); }
        }

        public string Comment
        {
            get { return _comment; }
            set { SetText(ref _comment, value, "Comment"); }
        }

        public string Label
        {
            get { return _label; }
            set { SetText(ref _label, value, "Label"); }
        }

        public string LinkedPLCTagString
        {
            get { return _linkedPLCTagString; }
            set { SetText(ref _linkedPLCTagString, value, "LinkedPLCTagString"); }
        }

        public string Unit
        {
            get { return _unit; }
            set { SetText(ref _unit, value, "Unit"); }
        }

        public string DefaultValue
        {
            get { return _defaultValue; }
            set { SetText(ref _defaultValue, value, "DefaultValue"); }
        }

        public string m_Name
        {
            get { return _m_Name; }
            set { SetText(ref _m_Name, value, "m_Name"); }
        }

        public string m_SNumber
        {
            get { return _m_SNumber; }
            set { SetText(ref _m_SNumber, value, "m_SNumber"); }
        }

        public string m_Vh
        {
            get { return _m_Vh; }
            set { SetText(ref _m_Vh, value, "m_Vh"); }
        }

        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public object statistics { get; set; }

        public string PATH_TYPE_WELVIREL
        {
            get { return _path_type_welvirel; }
            set { SetText(ref _path_type_welvirel, value, "PATH_TYPE_WELVIREL"); }
        }

        public string PATH_CITECT_EXP_SIZE
        {
            get { return _path_citect_exp_size; }
            set { SetText(ref _path_citect_exp_size, value, "PATH_CITECT_EXP_SIZE"); }
        }

        [Browsable(false)]
        public int m_WELVIREL_Index { get; set; } = -1;

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_type);
            DataClasses_Help.WriteValue(binaryWriter, (UInt32)_code);
            DataClasses_Help.WriteValue(binaryWriter, (UInt32)_element);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_interface);
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_flags);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eTyp);
            DataClasses_Help.WriteValue(binaryWriter, _group);
            DataClasses_Help.WriteValue(binaryWriter, _index);
            DataClasses_Help.WriteValue(binaryWriter, m_pin);
            DataClasses_Help.WriteValue(binaryWriter, m_cyclelink);
            DataClasses_Help.WriteValue(binaryWriter, m_cycletime);
            DataClasses_Help.WriteValue(binaryWriter, m_delay);
            DataClasses_Help.WriteValue(binaryWriter, m_toleranceup);
            DataClasses_Help.WriteValue(binaryWriter, m_tolerancedown);
            DataClasses_Help.WriteValue(binaryWriter, m_distancemin);
            DataClasses_Help.WriteValue(binaryWriter, m_distancemax);
            DataClasses_Help.WriteValue(binaryWriter, m_targetdistance);
            DataClasses_Help.WriteValue(binaryWriter, m_interfaceendcheck_alt);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_interfaceendcheck_alt2);
            DataClasses_Help.WriteValue(binaryWriter, (UInt32)m_mode);
            DataClasses_Help.WriteValue(binaryWriter, (UInt32)_compil);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_type);
            DataClasses_Help.WriteValue(binaryWriter, m_iDB);
            DataClasses_Help.WriteValue(binaryWriter, m_eType);
            DataClasses_Help.WriteValue(binaryWriter, m_idQUAVIDEXMessage);
            DataClasses_Help.WriteValue(binaryWriter, m_siLen);
            DataClasses_Help.WriteValue(binaryWriter, m_iDeviceIndex);
            DataClasses_Help.WriteValue(binaryWriter, _address);
            DataClasses_Help.WriteValue(binaryWriter, m_address);
            DataClasses_Help.WriteValue(binaryWriter, _objectNo);
            DataClasses_Help.WriteValue(binaryWriter, m_iMelder);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _type = (DeviceType)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _code = (codesEnumWELVIREL)DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _element = (codesEnumWELVIREL)DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _interface = (eInterface)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _flags = (eInFlags)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_eTyp = (Typ_e)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _group = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _index = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_pin = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            m_cyclelink = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_cycletime = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_delay = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_toleranceup = DataClasses_Help.ReadValue<Double>(br, ref lenght);
            m_tolerancedown = DataClasses_Help.ReadValue<Double>(br, ref lenght);
            m_distancemin = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            m_distancemax = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            m_targetdistance = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            m_interfaceendcheck_alt = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            m_interfaceendcheck_alt2 = (eInterface)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_mode = (codesEnumWELVIREL)DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _compil = (codesEnumWELVIREL)DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            m_type = (eObjectType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_iDB = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_eType = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_idQUAVIDEXMessage = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            m_siLen = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_iDeviceIndex = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _address = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_address = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _objectNo = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            m_iMelder = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
