using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXDriverNtfConvTableList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXDriverNtfConvTable : QuavidexDataBaseClass
    {
        private Byte _panel;
        private Byte _node;
        private Byte _loop;
        private UInt16 _adrs;
        private Byte _chan;
        private UInt16 _zone;
        private UInt16 _location;
        private UInt16 _chanConvReg;
        private DeviceType _deviceType;

        public string Panel
        {
            get { return _panel.ToString(); }
            set { SetValue(ref _panel, Convert.ToByte(value), "Panel"); }
        }

        public string Node
        {
            get { return _node.ToString(); }
            set { SetValue(ref _node, Convert.ToByte(value), "Node"); }
        }

        public string Loop
        {
            get { return _loop.ToString(); }
            set { SetValue(ref _loop, Convert.ToByte(value), "Loop"); }
        }

        public string Adrs
        {
            get { return _adrs.ToString(); }
            set { SetValue(ref _adrs, Convert.ToUInt16(value), "Adrs"); }
        }

        public string Chan
        {
            get { return _chan.ToString(); }
            set { SetValue(ref _chan, Convert.ToByte(value), "Chan"); }
        }

        public string Zone
        {
            get { return _zone.ToString(); }
            set { SetValue(ref _zone, Convert.ToUInt16(value), "Zone"); }
        }

        public string Location
        {
            get { return _location.ToString(); }
            set { SetValue(ref _location, Convert.ToUInt16(value), "Location"); }
        }

        public string ChanConvReg
        {
            get { return _chanConvReg.ToString(); }
            set { SetValue(ref _chanConvReg, Convert.ToUInt16(value), "ChanConvReg"); }
        }

        public DeviceType DeviceType
        {
            get { return Declared(_deviceType); }
            set { SetValue(ref _deviceType, value, "DeviceType"); }
        }

        /// <summary>
        /// The two conversion type words of the entry: the channel conversion register and the
        /// device type word (0x4100 marks a priority entry).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public UInt16[] µNtf_conv_typ
        {
            get { return new UInt16[] { _chanConvReg, (UInt16)_deviceType }; }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _panel);
            DataClasses_Help.WriteValue(binaryWriter, _node);
            DataClasses_Help.WriteValue(binaryWriter, _loop);
            DataClasses_Help.WriteValue(binaryWriter, _adrs);
            DataClasses_Help.WriteValue(binaryWriter, _chan);
            DataClasses_Help.WriteValue(binaryWriter, _zone);
            DataClasses_Help.WriteValue(binaryWriter, _location);
            DataClasses_Help.WriteValue(binaryWriter, _chanConvReg);
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_deviceType);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _panel = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _node = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _loop = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _adrs = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _chan = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _zone = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _location = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _chanConvReg = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _deviceType = (DeviceType)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
