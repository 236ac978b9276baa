using System;
using System.Collections.Generic;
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
        private Byte _sIONum;
        private Byte _component;
        private Byte _module;
        private Byte _driveAdr;
        private UInt16 _telegrNo;
        private SioParitaet _com1Paritaet;
        private bool _isSubnet;
        private bool _ubCheck;
        private QUAVIDEXSio_UBStatusEnum _terminalCheckStatus;
        private Byte _qUAVIDEXAuswahlverhalten;
        private Byte _qUAVIDEXMeldebereich;
        private Byte _qUAVIDEXRaAktiv;
        private UInt16 _grenzwertStrom;
        private Byte _protocol;
        private string _name = "";
        private string _iPAddress = "";
        private string _qUAVIDEXDruckerText = "";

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
            get { return _m_SioID; }
            set { SetValue(ref _m_SioID, value, "m_SioID"); }
        }

        public QUAVIDEXSio_ProtTypeEnum ProtType
        {
            get { return _protType; }
            set { SetValue(ref _protType, value, "ProtType"); }
        }

        public Byte SioNr
        {
            get { return _sioNr; }
            set { SetValue(ref _sioNr, value, "SioNr"); }
        }

        public string SIONum
        {
            get { return _sIONum.ToString(); }
            set { SetValue(ref _sIONum, Convert.ToByte(value), "SIONum"); }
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
            get { return _com1Paritaet; }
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
            get { return _terminalCheckStatus; }
            set { SetValue(ref _terminalCheckStatus, value, "TerminalCheckStatus"); }
        }

        public string QUAVIDEXAuswahlverhalten
        {
            get { return _qUAVIDEXAuswahlverhalten.ToString(); }
            set { SetValue(ref _qUAVIDEXAuswahlverhalten, Convert.ToByte(value), "QUAVIDEXAuswahlverhalten"); }
        }

        public string QUAVIDEXMeldebereich
        {
            get { return _qUAVIDEXMeldebereich.ToString(); }
            set { SetValue(ref _qUAVIDEXMeldebereich, Convert.ToByte(value), "QUAVIDEXMeldebereich"); }
        }

        public string QUAVIDEXRaAktiv
        {
            get { return _qUAVIDEXRaAktiv.ToString(); }
            set { SetValue(ref _qUAVIDEXRaAktiv, Convert.ToByte(value), "QUAVIDEXRaAktiv"); }
        }

        public UInt16 GrenzwertStrom
        {
            get { return _grenzwertStrom; }
            set { SetValue(ref _grenzwertStrom, value, "GrenzwertStrom"); }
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
            get { return _iPAddress; }
            set { SetText(ref _iPAddress, value, "IPAddress"); }
        }

        public string QUAVIDEXDruckerText
        {
            get { return _qUAVIDEXDruckerText; }
            set { SetText(ref _qUAVIDEXDruckerText, value, "QUAVIDEXDruckerText"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_m_SioID);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_protType);
            DataClasses_Help.WriteValue(binaryWriter, _sioNr);
            DataClasses_Help.WriteValue(binaryWriter, _sIONum);
            DataClasses_Help.WriteValue(binaryWriter, _component);
            DataClasses_Help.WriteValue(binaryWriter, _module);
            DataClasses_Help.WriteValue(binaryWriter, _driveAdr);
            DataClasses_Help.WriteValue(binaryWriter, _telegrNo);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_com1Paritaet);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_isSubnet ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_ubCheck ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_terminalCheckStatus);
            DataClasses_Help.WriteValue(binaryWriter, _qUAVIDEXAuswahlverhalten);
            DataClasses_Help.WriteValue(binaryWriter, _qUAVIDEXMeldebereich);
            DataClasses_Help.WriteValue(binaryWriter, _qUAVIDEXRaAktiv);
            DataClasses_Help.WriteValue(binaryWriter, _grenzwertStrom);
            DataClasses_Help.WriteValue(binaryWriter, _protocol);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _m_SioID = (QUAVIDEXSio_SioIdEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _protType = (QUAVIDEXSio_ProtTypeEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sioNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sIONum = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _component = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _module = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _driveAdr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _telegrNo = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _com1Paritaet = (SioParitaet)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _isSubnet = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _ubCheck = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _terminalCheckStatus = (QUAVIDEXSio_UBStatusEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _qUAVIDEXAuswahlverhalten = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _qUAVIDEXMeldebereich = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _qUAVIDEXRaAktiv = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _grenzwertStrom = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _protocol = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
