using System;
using System.Collections.Generic;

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
        private UInt32 _sIObaud;
        private UInt16 _eventNr;
        private UInt16 _extendWord;
        private Byte _displayProtokollOption;
        private SioParitaet _sIOparity;
        private ExtProtEnum _protocol;
        private Byte _welviRelCtrl;
        private Byte _permLEDNr;
        private Byte _classNr;
        private Byte _codeNr;
        private Byte _permLEDCtrl;
        private Byte _errSumRel;
        private Byte _errInterface;
        private Byte _printer;
        private Byte _iFAMadr;
        private UInt32 _intEventLatches;
        private Byte _lkgdisp;
        private Byte _lEDintensity;
        private Byte _selfChkLen;
        private Byte _impuls;
        private Byte _sIOProtChk;
        private UInt16 _zentralenoffset;
        private Byte _zentralennummer;
        private Byte _vornullenQuadanor;
        private Byte _vornullenGruppe;
        private Byte _vornullenMelder;
        private UInt32 _allgOptions;
        private Byte _redundDevAdr;
        private LanguageCodeEnum _languageCode;
        private BedFreigabe _bedienFreigabe;
        private FBFDevice_t _fbfDevice;
        private Byte _reserveByte_1;
        private UInt32 _masterPinCode;
        private Byte _reserveByte_2;
        private string _parameter = "";

        private Dictionary<MemberKey, MemberMetaData> MemberMetaDataList;
        private Dictionary<FunctionKey, FunctionMetaData> FunctionMetaDataList;

        public string Error { get { return ""; } }

        /// <summary>
        /// The language the device shows when no additional language is selected.
        /// </summary>
        public LanguageCodeEnum DeviceStandardLanguage
        {
            get { return _languageCode; }
            set { SetValue(ref _languageCode, value, "DeviceStandardLanguage"); }
        }

        /// <summary>
        /// The language parameter as decimal text; "0" selects DeviceStandardLanguage.
        /// </summary>
        public string Parameter
        {
            get { return _parameter; }
            set { SetValue(ref _parameter, value, "Parameter"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _sys);
            DataClasses_Help.WriteValue(binaryWriter, _intEventMask);
            DataClasses_Help.WriteValue(binaryWriter, _dummy);
            DataClasses_Help.WriteValue(binaryWriter, _fbfOption);
            DataClasses_Help.WriteValue(binaryWriter, _iCDeep);
            DataClasses_Help.WriteValue(binaryWriter, _welviRelAddress);
            DataClasses_Help.WriteValue(binaryWriter, _sIObaud);
            DataClasses_Help.WriteValue(binaryWriter, _eventNr);
            DataClasses_Help.WriteValue(binaryWriter, _extendWord);
            DataClasses_Help.WriteValue(binaryWriter, _displayProtokollOption);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_sIOparity);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_protocol);
            DataClasses_Help.WriteValue(binaryWriter, _welviRelCtrl);
            DataClasses_Help.WriteValue(binaryWriter, _permLEDNr);
            DataClasses_Help.WriteValue(binaryWriter, _classNr);
            DataClasses_Help.WriteValue(binaryWriter, _codeNr);
            DataClasses_Help.WriteValue(binaryWriter, _permLEDCtrl);
            DataClasses_Help.WriteValue(binaryWriter, _errSumRel);
            DataClasses_Help.WriteValue(binaryWriter, _errInterface);
            DataClasses_Help.WriteValue(binaryWriter, _printer);
            DataClasses_Help.WriteValue(binaryWriter, _iFAMadr);
            DataClasses_Help.WriteValue(binaryWriter, _intEventLatches);
            DataClasses_Help.WriteValue(binaryWriter, _lkgdisp);
            DataClasses_Help.WriteValue(binaryWriter, _lEDintensity);
            DataClasses_Help.WriteValue(binaryWriter, _selfChkLen);
            DataClasses_Help.WriteValue(binaryWriter, _impuls);
            DataClasses_Help.WriteValue(binaryWriter, _sIOProtChk);
            DataClasses_Help.WriteValue(binaryWriter, _zentralenoffset);
            DataClasses_Help.WriteValue(binaryWriter, _zentralennummer);
            DataClasses_Help.WriteValue(binaryWriter, _vornullenQuadanor);
            DataClasses_Help.WriteValue(binaryWriter, _vornullenGruppe);
            DataClasses_Help.WriteValue(binaryWriter, _vornullenMelder);
            DataClasses_Help.WriteValue(binaryWriter, _allgOptions);
            DataClasses_Help.WriteValue(binaryWriter, _redundDevAdr);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_languageCode);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_bedienFreigabe);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_fbfDevice);
            DataClasses_Help.WriteValue(binaryWriter, _reserveByte_1);
            DataClasses_Help.WriteValue(binaryWriter, _masterPinCode);
            DataClasses_Help.WriteValue(binaryWriter, _reserveByte_2);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _sys = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _intEventMask = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _dummy = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _fbfOption = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _iCDeep = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _welviRelAddress = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sIObaud = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _eventNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _extendWord = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _displayProtokollOption = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sIOparity = (SioParitaet)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _protocol = (ExtProtEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _welviRelCtrl = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _permLEDNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _classNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _codeNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _permLEDCtrl = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _errSumRel = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _errInterface = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _printer = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _iFAMadr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _intEventLatches = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _lkgdisp = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _lEDintensity = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _selfChkLen = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _impuls = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _sIOProtChk = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _zentralenoffset = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zentralennummer = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _vornullenQuadanor = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _vornullenGruppe = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _vornullenMelder = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _allgOptions = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _redundDevAdr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _languageCode = (LanguageCodeEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _bedienFreigabe = (BedFreigabe)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _fbfDevice = (FBFDevice_t)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _reserveByte_1 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _masterPinCode = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _reserveByte_2 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
