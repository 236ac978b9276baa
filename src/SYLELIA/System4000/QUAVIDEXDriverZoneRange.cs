using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXDriverZoneRangeList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXDriverZoneRange : QuavidexDataBaseClass
    {
        private UInt16 _zoneBegin;
        private UInt16 _deviceAddrMasterHex;
        private bool _isIdent;

        public UInt16 ZoneBegin
        {
            get { return _zoneBegin; }
            set { SetValue(ref _zoneBegin, value, "ZoneBegin"); }
        }

        public UInt16 DeviceAddrMasterHex
        {
            get { return _deviceAddrMasterHex; }
            set { SetValue(ref _deviceAddrMasterHex, value, "DeviceAddrMasterHex"); }
        }

        public bool IsIdent
        {
            get { return _isIdent; }
            set { SetValue(ref _isIdent, value, "IsIdent"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _zoneBegin);
            DataClasses_Help.WriteValue(binaryWriter, _deviceAddrMasterHex);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_isIdent ? 1 : 0));
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _zoneBegin = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _deviceAddrMasterHex = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _isIdent = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
        }
    }
}
