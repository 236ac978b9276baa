using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// The general settings record: its fields in the order of MemberKey, which is the order they
    /// are stored in.
    /// </summary>
    public partial class QUAVIDEXAllgemein : QuavidexDataBaseClass
    {
        private Byte _sys;
        private UInt32 _intEventMask;
        private Byte _dummy;
        private Byte _fbfOption;
        private Byte _iCDeep;
        private Byte _welviRelAddress;
        private UInt32 _siObaud;
        private UInt16 _eventNr;
        private UInt16 _extendWord;
        private Byte _displayProtokollOption;
        private SioParitaet _siOparity;
        private ExtProtEnum _protocol;
        private Byte _welviRelCtrl;
        private Byte _permLEDNr;
        private Byte _classNr;
        private Byte _codeNr;
        private Byte _permLEDCtrl;
        private Byte _errSumRel;
        private Byte _errInterface;
        private Byte _printer;
        private Byte _ifaMadr;
        private UInt32 _intEventLatches;
        private Byte _lkgdisp;
        private Byte _leDintensity;
        private Byte _selfChkLen;
        private Byte _impuls;
        private Byte _sioProtChk;
        private UInt16 _zentralenoffset;
        private Byte _zentralennummer;
        private Byte _vornullenQuadanor;
        private Byte _vornullenGruppe;
        private Byte _vornullenMelder;
        private UInt32 _allgOptions;
        private Byte _redundDevAdr;
        private LanguageCodeEnum _deviceStandardLanguage;
        private BedFreigabe _bedienFreigabe;
        private FBFDevice_t _fbfDevice;
        private Byte _reserveByte_1;
        private UInt32 _masterPinCode;
        private Byte _reserveByte_2;

        private string _parameter = "";
        private Dictionary<MemberKey, MemberMetaData> MemberMetaDataList;
        private Dictionary<FunctionKey, FunctionMetaData> FunctionMetaDataList;

        [Browsable(false)]
        public string Error { get { return ""; } }

        /// <summary>
        /// The language parameter as decimal text; "0" selects DeviceStandardLanguage.
        /// </summary>
        public string Parameter
        {
            get { return _parameter; }
            set { SetValue(ref _parameter, value, "Parameter"); }
        }

        public Byte Sys
        {
            get { return _sys; }
            set { SetValue(ref _sys, value, "Sys"); }
        }

        public UInt32 IntEventMask
        {
            get { return _intEventMask; }
            set { SetValue(ref _intEventMask, value, "IntEventMask"); }
        }

        public Byte Dummy
        {
            get { return _dummy; }
            set { SetValue(ref _dummy, value, "Dummy"); }
        }

        public Byte FbfOption
        {
            get { return _fbfOption; }
            set { SetValue(ref _fbfOption, value, "FbfOption"); }
        }

        public Byte ICDeep
        {
            get { return _iCDeep; }
            set { SetValue(ref _iCDeep, value, "ICDeep"); }
        }

        public Byte WelviRelAddress
        {
            get { return _welviRelAddress; }
            set { SetValue(ref _welviRelAddress, value, "WelviRelAddress"); }
        }

        public UInt32 SIObaud
        {
            get { return _siObaud; }
            set { SetValue(ref _siObaud, value, "SIObaud"); }
        }

        public UInt16 EventNr
        {
            get { return _eventNr; }
            set { SetValue(ref _eventNr, value, "EventNr"); }
        }

        public UInt16 ExtendWord
        {
            get { return _extendWord; }
            set { SetValue(ref _extendWord, value, "ExtendWord"); }
        }

        public Byte DisplayProtokollOption
        {
            get { return _displayProtokollOption; }
            set { SetValue(ref _displayProtokollOption, value, "DisplayProtokollOption"); }
        }

        public SioParitaet SIOparity
        {
            get { return Declared(_siOparity); }
            set { SetValue(ref _siOparity, value, "SIOparity"); }
        }

        public ExtProtEnum Protocol
        {
            get { return Declared(_protocol); }
            set { SetValue(ref _protocol, value, "Protocol"); }
        }

        public Byte WelviRelCtrl
        {
            get { return _welviRelCtrl; }
            set { SetValue(ref _welviRelCtrl, value, "WelviRelCtrl"); }
        }

        public Byte PermLEDNr
        {
            get { return _permLEDNr; }
            set { SetValue(ref _permLEDNr, value, "PermLEDNr"); }
        }

        public Byte ClassNr
        {
            get { return _classNr; }
            set { SetValue(ref _classNr, value, "ClassNr"); }
        }

        public Byte CodeNr
        {
            get { return _codeNr; }
            set { SetValue(ref _codeNr, value, "CodeNr"); }
        }

        public Byte PermLEDCtrl
        {
            get { return _permLEDCtrl; }
            set { SetValue(ref _permLEDCtrl, value, "PermLEDCtrl"); }
        }

        public Byte ErrSumRel
        {
            get { return _errSumRel; }
            set { SetValue(ref _errSumRel, value, "ErrSumRel"); }
        }

        public Byte ErrInterface
        {
            get { return _errInterface; }
            set { SetValue(ref _errInterface, value, "ErrInterface"); }
        }

        public Byte Printer
        {
            get { return _printer; }
            set { SetValue(ref _printer, value, "Printer"); }
        }

        public Byte IFAMadr
        {
            get { return _ifaMadr; }
            set { SetValue(ref _ifaMadr, value, "IFAMadr"); }
        }

        public UInt32 IntEventLatches
        {
            get { return _intEventLatches; }
            set { SetValue(ref _intEventLatches, value, "IntEventLatches"); }
        }

        public Byte Lkgdisp
        {
            get { return _lkgdisp; }
            set { SetValue(ref _lkgdisp, value, "Lkgdisp"); }
        }

        public Byte LEDintensity
        {
            get { return _leDintensity; }
            set { SetValue(ref _leDintensity, value, "LEDintensity"); }
        }

        public Byte SelfChkLen
        {
            get { return _selfChkLen; }
            set { SetValue(ref _selfChkLen, value, "SelfChkLen"); }
        }

        public Byte Impuls
        {
            get { return _impuls; }
            set { SetValue(ref _impuls, value, "Impuls"); }
        }

        public Byte SIOProtChk
        {
            get { return _sioProtChk; }
            set { SetValue(ref _sioProtChk, value, "SIOProtChk"); }
        }

        public UInt16 Zentralenoffset
        {
            get { return _zentralenoffset; }
            set { SetValue(ref _zentralenoffset, value, "Zentralenoffset"); }
        }

        public Byte Zentralennummer
        {
            get { return _zentralennummer; }
            set { SetValue(ref _zentralennummer, value, "Zentralennummer"); }
        }

        public Byte VornullenQuadanor
        {
            get { return _vornullenQuadanor; }
            set { SetValue(ref _vornullenQuadanor, value, "VornullenQuadanor"); }
        }

        public Byte VornullenGruppe
        {
            get { return _vornullenGruppe; }
            set { SetValue(ref _vornullenGruppe, value, "VornullenGruppe"); }
        }

        public Byte VornullenMelder
        {
            get { return _vornullenMelder; }
            set { SetValue(ref _vornullenMelder, value, "VornullenMelder"); }
        }

        public UInt32 AllgOptions
        {
            get { return _allgOptions; }
            set { SetValue(ref _allgOptions, value, "AllgOptions"); }
        }

        public Byte RedundDevAdr
        {
            get { return _redundDevAdr; }
            set { SetValue(ref _redundDevAdr, value, "RedundDevAdr"); }
        }

        public LanguageCodeEnum DeviceStandardLanguage
        {
            get { return Declared(_deviceStandardLanguage); }
            set { SetValue(ref _deviceStandardLanguage, value, "DeviceStandardLanguage"); }
        }

        public BedFreigabe BedienFreigabe
        {
            get { return Declared(_bedienFreigabe); }
            set { SetValue(ref _bedienFreigabe, value, "BedienFreigabe"); }
        }

        public FBFDevice_t FbfDevice
        {
            get { return Declared(_fbfDevice); }
            set { SetValue(ref _fbfDevice, value, "FbfDevice"); }
        }

        public Byte ReserveByte_1
        {
            get { return _reserveByte_1; }
            set { SetValue(ref _reserveByte_1, value, "ReserveByte_1"); }
        }

        public UInt32 MasterPinCode
        {
            get { return _masterPinCode; }
            set { SetValue(ref _masterPinCode, value, "MasterPinCode"); }
        }

        public Byte ReserveByte_2
        {
            get { return _reserveByte_2; }
            set { SetValue(ref _reserveByte_2, value, "ReserveByte_2"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _sys);
            DataClasses_Help.WriteValue(binaryWriter, _intEventMask);
            DataClasses_Help.WriteValue(binaryWriter, _dummy);
            DataClasses_Help.WriteValue(binaryWriter, _fbfOption);
            DataClasses_Help.WriteValue(binaryWriter, _iCDeep);
            DataClasses_Help.WriteValue(binaryWriter, _welviRelAddress);
            DataClasses_Help.WriteValue(binaryWriter, _siObaud);
            DataClasses_Help.WriteValue(binaryWriter, _eventNr);
            DataClasses_Help.WriteValue(binaryWriter, _extendWord);
            DataClasses_Help.WriteValue(binaryWriter, _displayProtokollOption);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_siOparity);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_protocol);
            DataClasses_Help.WriteValue(binaryWriter, _welviRelCtrl);
            DataClasses_Help.WriteValue(binaryWriter, _permLEDNr);
            DataClasses_Help.WriteValue(binaryWriter, _classNr);
            DataClasses_Help.WriteValue(binaryWriter, _codeNr);
            DataClasses_Help.WriteValue(binaryWriter, _permLEDCtrl);
            DataClasses_Help.WriteValue(binaryWriter, _errSumRel);
            DataClasses_Help.WriteValue(binaryWriter, _errInterface);
            DataClasses_Help.WriteValue(binaryWriter, _printer);
            DataClasses_Help.WriteValue(binaryWriter, _ifaMadr);
            DataClasses_Help.WriteValue(binaryWriter, _intEventLatches);
            DataClasses_Help.WriteValue(binaryWriter, _lkgdisp);
            DataClasses_Help.WriteValue(binaryWriter, _leDintensity);
            DataClasses_Help.WriteValue(binaryWriter, _selfChkLen);
            DataClasses_Help.WriteValue(binaryWriter, _impuls);
            DataClasses_Help.WriteValue(binaryWriter, _sioProtChk);
            DataClasses_Help.WriteValue(binaryWriter, _zentralenoffset);
            DataClasses_Help.WriteValue(binaryWriter, _zentralennummer);
            DataClasses_Help.WriteValue(binaryWriter, _vornullenQuadanor);
            DataClasses_Help.WriteValue(binaryWriter, _vornullenGruppe);
            DataClasses_Help.WriteValue(binaryWriter, _vornullenMelder);
            DataClasses_Help.WriteValue(binaryWriter, _allgOptions);
            DataClasses_Help.WriteValue(binaryWriter, _redundDevAdr);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_deviceStandardLanguage);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_bedienFreigabe);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_fbfDevice);
            DataClasses_Help.WriteValue(binaryWriter, _reserveByte_1);
            DataClasses_Help.WriteValue(binaryWriter, _masterPinCode);
            DataClasses_Help.WriteValue(binaryWriter, _reserveByte_2);
            ExportHerstellerDaten(binaryWriter);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _sys = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _intEventMask = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _dummy = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _fbfOption = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _iCDeep = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _welviRelAddress = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _siObaud = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _eventNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _extendWord = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _displayProtokollOption = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _siOparity = (SioParitaet)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _protocol = (ExtProtEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _welviRelCtrl = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _permLEDNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _classNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _codeNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _permLEDCtrl = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _errSumRel = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _errInterface = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _printer = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _ifaMadr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _intEventLatches = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _lkgdisp = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _leDintensity = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _selfChkLen = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _impuls = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sioProtChk = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _zentralenoffset = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zentralennummer = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _vornullenQuadanor = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _vornullenGruppe = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _vornullenMelder = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _allgOptions = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _redundDevAdr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _deviceStandardLanguage = (LanguageCodeEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _bedienFreigabe = (BedFreigabe)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _fbfDevice = (FBFDevice_t)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _reserveByte_1 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _masterPinCode = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _reserveByte_2 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            ImportHerstellerDaten(br, ref lenght);
        }
    }
}
