using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXSioList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXSio : QuavidexDataBaseClass
    {
        private QUAVIDEXSio_SioIdEnum _m_SioID;
        private QUAVIDEXSio_ProtTypeEnum _protType;
        private Byte _sioNr;
        private Byte _sioNum;
        private Byte _component;
        private Byte _module;
        private Byte _driveAdr;
        private UInt16 _telegrNo;
        private SioParitaet _com1Paritaet;
        private bool _isSubnet;
        private bool _ubCheck;
        private QUAVIDEXSio_UBStatusEnum _terminalCheckStatus;
        private FBFDevice_t _deviceType;
        private Byte _quavidexAuswahlverhalten;
        private Byte _quavidexMeldebereich;
        private Byte _quavidexRaAktiv;
        private UInt16 _grenzwertStrom;
        private Byte _sioConfig_Baudrate;
        private Byte _sioConfig_Databits;
        private Byte _sioConfig_Parity;
        private Byte _sioConfig_Stopbits;
        private Byte _protocol;
        private string _name = "";
        private string _ipAddress = "";
        private string _quavidexDruckerText = "";

        public enum QUAVIDEXSio_SioIdEnum : byte
        {
            Rs485_A,
            Rs485_B,
            Link1
        }

        public enum QUAVIDEXSio_ProtTypeEnum : byte
        {
            PROT_UNUSED,
            PROT_QUADANOR,
            PROT_IMTPROC,
            PROT_EXTERN,
            ET_SENSOR_QUADANOR,
            SENSOR_SERIAL_REMOTE
        }

        public enum QUAVIDEXSio_UBStatusEnum : byte
        {
            OK
        }

        /// <summary>
        /// The configuration the interface belongs to.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public FixHeaderClass Owner
        {
            get { return BasisFixHeaderClass; }
            set { BasisFixHeaderClass = value; }
        }

        /// <summary>
        /// The interface number as text.
        /// </summary>
        public string QUAVIDEXSioID
        {
            get { return ((byte)m_SioID).ToString(); }
        }

        /// <summary>
        /// Name of the external protocol the interface runs.
        /// </summary>
        public string __NAME
        {
            get { return ((ExtProtEnum)Protocol).ToString(); }
        }

        public void SetProtocol(byte protocol)
        {
            Protocol = protocol;
        }

        /// <summary>
        /// Sets the protocol type of the interface and the external protocol it runs.
        /// </summary>
        public void Init(QUAVIDEXSio_ProtTypeEnum protType, ExtProtEnum protocol)
        {
            ProtType = protType;
            SetProtocol((byte)protocol);
        }

        public static UInt16 GetGrenzwertStrom(QUAVIDEXSio sio)
        {
            return sio.GrenzwertStrom;
        }

        public QUAVIDEXSio_SioIdEnum m_SioID
        {
            get { return Declared(_m_SioID); }
            set { SetValue(ref _m_SioID, value, "m_SioID"); }
        }

        public QUAVIDEXSio_ProtTypeEnum ProtType
        {
            get { return Declared(_protType); }
            set { SetValue(ref _protType, value, "ProtType"); }
        }

        public Byte SioNr
        {
            get { return _sioNr; }
            set { SetValue(ref _sioNr, value, "SioNr"); }
        }

        public string SIONum
        {
            get { return _sioNum.ToString(); }
            set { SetValue(ref _sioNum, Convert.ToByte(value), "SIONum"); }
        }

        public string Component
        {
            get { return _component.ToString(); }
            set { SetValue(ref _component, Convert.ToByte(value), "Component"); }
        }

        public string Module
        {
            get { return _module.ToString(); }
            set { SetValue(ref _module, Convert.ToByte(value), "Module"); }
        }

        public string DriveAdr
        {
            get { return _driveAdr.ToString(); }
            set { SetValue(ref _driveAdr, Convert.ToByte(value), "DriveAdr"); }
        }

        public string TelegrNo
        {
            get { return _telegrNo.ToString(); }
            set { SetValue(ref _telegrNo, Convert.ToUInt16(value), "TelegrNo"); }
        }

        public SioParitaet Com1Paritaet
        {
            get { return Declared(_com1Paritaet); }
            set { SetValue(ref _com1Paritaet, value, "Com1Paritaet"); }
        }

        public bool IsSubnet
        {
            get { return _isSubnet; }
            set { SetValue(ref _isSubnet, value, "IsSubnet"); }
        }

        public bool UbCheck
        {
            get { return _ubCheck; }
            set { SetValue(ref _ubCheck, value, "UbCheck"); }
        }

        public QUAVIDEXSio_UBStatusEnum TerminalCheckStatus
        {
            get { return Declared(_terminalCheckStatus); }
            set { SetValue(ref _terminalCheckStatus, value, "TerminalCheckStatus"); }
        }

        public FBFDevice_t DeviceType
        {
            get { return Declared(_deviceType); }
            set { SetValue(ref _deviceType, value, "DeviceType"); }
        }

        public string QUAVIDEXAuswahlverhalten
        {
            get { return _quavidexAuswahlverhalten.ToString(); }
            set { SetValue(ref _quavidexAuswahlverhalten, Convert.ToByte(value), "QUAVIDEXAuswahlverhalten"); }
        }

        public string QUAVIDEXMeldebereich
        {
            get { return _quavidexMeldebereich.ToString(); }
            set { SetValue(ref _quavidexMeldebereich, Convert.ToByte(value), "QUAVIDEXMeldebereich"); }
        }

        public string QUAVIDEXRaAktiv
        {
            get { return _quavidexRaAktiv.ToString(); }
            set { SetValue(ref _quavidexRaAktiv, Convert.ToByte(value), "QUAVIDEXRaAktiv"); }
        }

        public UInt16 GrenzwertStrom
        {
            get { return _grenzwertStrom; }
            set { SetValue(ref _grenzwertStrom, value, "GrenzwertStrom"); }
        }

        public string SioConfig_Baudrate
        {
            get { return _sioConfig_Baudrate.ToString(); }
            set { SetValue(ref _sioConfig_Baudrate, Convert.ToByte(value), "SioConfig_Baudrate"); }
        }

        public string SioConfig_Databits
        {
            get { return _sioConfig_Databits.ToString(); }
            set { SetValue(ref _sioConfig_Databits, Convert.ToByte(value), "SioConfig_Databits"); }
        }

        public string SioConfig_Parity
        {
            get { return _sioConfig_Parity.ToString(); }
            set { SetValue(ref _sioConfig_Parity, Convert.ToByte(value), "SioConfig_Parity"); }
        }

        public string SioConfig_Stopbits
        {
            get { return _sioConfig_Stopbits.ToString(); }
            set { SetValue(ref _sioConfig_Stopbits, Convert.ToByte(value), "SioConfig_Stopbits"); }
        }

        public Byte Protocol
        {
            get { return _protocol; }
            set { SetValue(ref _protocol, value, "Protocol"); }
        }

        public string Name
        {
            get { return _name; }
            set { SetText(ref _name, value, "Name"); }
        }

        public string IPAddress
        {
            get { return _ipAddress; }
            set { SetText(ref _ipAddress, value, "IPAddress"); }
        }

        public string QUAVIDEXDruckerText
        {
            get { return _quavidexDruckerText; }
            set { SetText(ref _quavidexDruckerText, value, "QUAVIDEXDruckerText"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_m_SioID);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_protType);
            DataClasses_Help.WriteValue(binaryWriter, _sioNr);
            DataClasses_Help.WriteValue(binaryWriter, _sioNum);
            DataClasses_Help.WriteValue(binaryWriter, _component);
            DataClasses_Help.WriteValue(binaryWriter, _module);
            DataClasses_Help.WriteValue(binaryWriter, _driveAdr);
            DataClasses_Help.WriteValue(binaryWriter, _telegrNo);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_com1Paritaet);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_isSubnet ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_ubCheck ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_terminalCheckStatus);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_deviceType);
            DataClasses_Help.WriteValue(binaryWriter, _quavidexAuswahlverhalten);
            DataClasses_Help.WriteValue(binaryWriter, _quavidexMeldebereich);
            DataClasses_Help.WriteValue(binaryWriter, _quavidexRaAktiv);
            DataClasses_Help.WriteValue(binaryWriter, _grenzwertStrom);
            DataClasses_Help.WriteValue(binaryWriter, _sioConfig_Baudrate);
            DataClasses_Help.WriteValue(binaryWriter, _sioConfig_Databits);
            DataClasses_Help.WriteValue(binaryWriter, _sioConfig_Parity);
            DataClasses_Help.WriteValue(binaryWriter, _sioConfig_Stopbits);
            DataClasses_Help.WriteValue(binaryWriter, _protocol);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _m_SioID = (QUAVIDEXSio_SioIdEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _protType = (QUAVIDEXSio_ProtTypeEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sioNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sioNum = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _component = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _module = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _driveAdr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _telegrNo = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _com1Paritaet = (SioParitaet)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _isSubnet = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _ubCheck = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _terminalCheckStatus = (QUAVIDEXSio_UBStatusEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _deviceType = (FBFDevice_t)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _quavidexAuswahlverhalten = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _quavidexMeldebereich = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _quavidexRaAktiv = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _grenzwertStrom = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _sioConfig_Baudrate = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sioConfig_Databits = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sioConfig_Parity = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sioConfig_Stopbits = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _protocol = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
