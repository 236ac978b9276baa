using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTFuncAliasList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTFuncAlias : QuavidexDataBaseClass
    {
        private Byte _functionAliasNumber;
        private eTableIndexMacro m_tableindex;
        private eMakroValueType m_eMakroValueType;
        private eMakroValueType m_eValueType1;
        private eMakroValueType m_eValueType2;
        private eMakroValueType m_eValueType3;
        private eMakroValueType m_eValueType4;
        private eMakroValueType m_eValueType5;
        private eMakroValueType m_eValueType6;
        private eMakroValueType m_eValueType7;
        private eMakroValueType m_eValueType8;
        private Byte _valueFunctionType;
        private Byte _byLink;
        private Byte _makroOP1;
        private Byte _makroOP2;
        private Byte _makroOP3;
        private Byte _makroOP4;
        private Byte _aliasY;
        private Byte _makroTesterG;
        private Byte _makroTesterNextStep;
        private Byte _makroTesterSwitchOff;
        private Byte _undefine;
        private UInt16 m_iValue1;
        private UInt16 m_value1;
        private UInt16 m_value2;
        private UInt16 _address;
        private UInt16 _funcIndex;
        private UInt16 m_number;
        private Byte m_source;
        private Byte __FuncVisibility;
        private Int32 m_index;
        private string _name = "";
        private string m_name = "";
        private string m_text = "";
        private string m_funcAlias = "";
        private string m_err = "";

        /// <summary>
        /// The alias number as the logic lists look it up.
        /// </summary>
        public Byte QUAVIDEXFuncAlias
        {
            get { return FunctionAliasNumber; }
        }

        /// <summary>
        /// The macro table the alias belongs to.
        /// </summary>
        public eTableIndexMacro TableIndex
        {
            get { return tableindex; }
            set { tableindex = value; }
        }

        public Byte FunctionAliasNumber
        {
            get { return _functionAliasNumber; }
            set { SetValue(ref _functionAliasNumber, value, "FunctionAliasNumber"); }
        }

        public eTableIndexMacro tableindex
        {
            get { return Declared(m_tableindex); }
            set { SetValue(ref m_tableindex, value, "tableindex"); }
        }

        public eMakroValueType eMakroValueType
        {
            get { return Declared(m_eMakroValueType); }
            set { SetValue(ref m_eMakroValueType, value, "eMakroValueType"); }
        }

        public eMakroValueType eValueType1
        {
            get { return Declared(m_eValueType1); }
            set { SetValue(ref m_eValueType1, value, "eValueType1"); }
        }

        public eMakroValueType eValueType2
        {
            get { return Declared(m_eValueType2); }
            set { SetValue(ref m_eValueType2, value, "eValueType2"); }
        }

        public eMakroValueType eValueType3
        {
            get { return Declared(m_eValueType3); }
            set { SetValue(ref m_eValueType3, value, "eValueType3"); }
        }

        public eMakroValueType eValueType4
        {
            get { return Declared(m_eValueType4); }
            set { SetValue(ref m_eValueType4, value, "eValueType4"); }
        }

        public eMakroValueType eValueType5
        {
            get { return Declared(m_eValueType5); }
            set { SetValue(ref m_eValueType5, value, "eValueType5"); }
        }

        public eMakroValueType eValueType6
        {
            get { return Declared(m_eValueType6); }
            set { SetValue(ref m_eValueType6, value, "eValueType6"); }
        }

        public eMakroValueType eValueType7
        {
            get { return Declared(m_eValueType7); }
            set { SetValue(ref m_eValueType7, value, "eValueType7"); }
        }

        public eMakroValueType eValueType8
        {
            get { return Declared(m_eValueType8); }
            set { SetValue(ref m_eValueType8, value, "eValueType8"); }
        }

        public Byte ValueFunctionType
        {
            get { return _valueFunctionType; }
            set { SetValue(ref _valueFunctionType, value, "ValueFunctionType"); }
        }

        public Byte ByLink
        {
            get { return _byLink; }
            set { SetValue(ref _byLink, value, "ByLink"); }
        }

        public Byte MakroOP1
        {
            get { return _makroOP1; }
            set { SetValue(ref _makroOP1, value, "MakroOP1"); }
        }

        public Byte MakroOP2
        {
            get { return _makroOP2; }
            set { SetValue(ref _makroOP2, value, "MakroOP2"); }
        }

        public Byte MakroOP3
        {
            get { return _makroOP3; }
            set { SetValue(ref _makroOP3, value, "MakroOP3"); }
        }

        public Byte MakroOP4
        {
            get { return _makroOP4; }
            set { SetValue(ref _makroOP4, value, "MakroOP4"); }
        }

        public Byte AliasY
        {
            get { return _aliasY; }
            set { SetValue(ref _aliasY, value, "AliasY"); }
        }

        public Byte MakroTesterG
        {
            get { return _makroTesterG; }
            set { SetValue(ref _makroTesterG, value, "MakroTesterG"); }
        }

        public Byte MakroTesterNextStep
        {
            get { return _makroTesterNextStep; }
            set { SetValue(ref _makroTesterNextStep, value, "MakroTesterNextStep"); }
        }

        public Byte MakroTesterSwitchOff
        {
            get { return _makroTesterSwitchOff; }
            set { SetValue(ref _makroTesterSwitchOff, value, "MakroTesterSwitchOff"); }
        }

        public Byte Undefine
        {
            get { return _undefine; }
            set { SetValue(ref _undefine, value, "Undefine"); }
        }

        public string iValue1
        {
            get { return m_iValue1.ToString(); }
            set { SetValue(ref m_iValue1, Convert.ToUInt16(value), "iValue1"); }
        }

        public UInt16 value1
        {
            get { return m_value1; }
            set { SetValue(ref m_value1, value, "value1"); }
        }

        public UInt16 value2
        {
            get { return m_value2; }
            set { SetValue(ref m_value2, value, "value2"); }
        }

        public string Address
        {
            get { return _address.ToString(); }
            set { SetValue(ref _address, Convert.ToUInt16(value), "Address"); }
        }

        public string FuncIndex
        {
            get { return _funcIndex.ToString(); }
            set { SetValue(ref _funcIndex, Convert.ToUInt16(value), "FuncIndex"); }
        }

        public string number
        {
            get { return m_number.ToString(); }
            set { SetValue(ref m_number, Convert.ToUInt16(value), "number"); }
        }

        public Byte source
        {
            get { return m_source; }
            set { SetValue(ref m_source, value, "source"); }
        }

        public Byte _FuncVisibility
        {
            get { return __FuncVisibility; }
            set { SetValue(ref __FuncVisibility, value, "_FuncVisibility"); }
        }

        public Int32 index
        {
            get { return m_index; }
            set { SetValue(ref m_index, value, "index"); }
        }

        [Browsable(false)]
        public UInt16 WELVIRELFuncAliasID { get; set; }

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

        public string funcAlias
        {
            get { return m_funcAlias; }
            set { SetText(ref m_funcAlias, value, "funcAlias"); }
        }

        public string err
        {
            get { return m_err; }
            set { SetText(ref m_err, value, "err"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _functionAliasNumber);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_tableindex);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eMakroValueType);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eValueType1);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eValueType2);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eValueType3);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eValueType4);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eValueType5);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eValueType6);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eValueType7);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_eValueType8);
            DataClasses_Help.WriteValue(binaryWriter, _valueFunctionType);
            DataClasses_Help.WriteValue(binaryWriter, _byLink);
            DataClasses_Help.WriteValue(binaryWriter, _makroOP1);
            DataClasses_Help.WriteValue(binaryWriter, _makroOP2);
            DataClasses_Help.WriteValue(binaryWriter, _makroOP3);
            DataClasses_Help.WriteValue(binaryWriter, _makroOP4);
            DataClasses_Help.WriteValue(binaryWriter, _aliasY);
            DataClasses_Help.WriteValue(binaryWriter, _makroTesterG);
            DataClasses_Help.WriteValue(binaryWriter, _makroTesterNextStep);
            DataClasses_Help.WriteValue(binaryWriter, _makroTesterSwitchOff);
            DataClasses_Help.WriteValue(binaryWriter, _undefine);
            DataClasses_Help.WriteValue(binaryWriter, m_iValue1);
            DataClasses_Help.WriteValue(binaryWriter, m_value1);
            DataClasses_Help.WriteValue(binaryWriter, m_value2);
            DataClasses_Help.WriteValue(binaryWriter, _address);
            DataClasses_Help.WriteValue(binaryWriter, _funcIndex);
            DataClasses_Help.WriteValue(binaryWriter, m_number);
            DataClasses_Help.WriteValue(binaryWriter, m_source);
            DataClasses_Help.WriteValue(binaryWriter, __FuncVisibility);
            DataClasses_Help.WriteValue(binaryWriter, m_index);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _functionAliasNumber = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_tableindex = (eTableIndexMacro)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_eMakroValueType = (eMakroValueType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_eValueType1 = (eMakroValueType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_eValueType2 = (eMakroValueType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_eValueType3 = (eMakroValueType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_eValueType4 = (eMakroValueType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_eValueType5 = (eMakroValueType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_eValueType6 = (eMakroValueType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_eValueType7 = (eMakroValueType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_eValueType8 = (eMakroValueType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _valueFunctionType = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _byLink = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _makroOP1 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _makroOP2 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _makroOP3 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _makroOP4 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _aliasY = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _makroTesterG = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _makroTesterNextStep = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _makroTesterSwitchOff = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _undefine = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_iValue1 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_value1 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_value2 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _address = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _funcIndex = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_number = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            m_source = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            __FuncVisibility = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_index = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
        }
    }
}
