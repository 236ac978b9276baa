using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXDualList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXDual : QuavidexDataBaseClass
    {
        private Byte _busAdr;
        private UInt16 _encoderUnits;
        private UInt32 _drumDiametr;
        private UInt32 _verticalHoistRange;
        private UInt32 _wireRopeInHoist;
        private UInt32 _drawingsInHoist;
        private UInt16 _dataTimeoutWarning;
        private UInt16 _countHoistInGeneral;
        private bool _hasRevertedDirection;
        private bool _statistical_pull_type;
        private bool _statistical_siofault;
        private float _zmod_in_Ohm;
        private float _ikmax_in_mA;

        public string BusAdr
        {
            get { return _busAdr.ToString(); }
            set { SetValue(ref _busAdr, Convert.ToByte(value), "BusAdr"); }
        }

        public string EncoderUnits
        {
            get { return _encoderUnits.ToString(); }
            set { SetValue(ref _encoderUnits, Convert.ToUInt16(value), "EncoderUnits"); }
        }

        public string DrumDiametr
        {
            get { return _drumDiametr.ToString(); }
            set { SetValue(ref _drumDiametr, Convert.ToUInt32(value), "DrumDiametr"); }
        }

        public string VerticalHoistRange
        {
            get { return _verticalHoistRange.ToString(); }
            set { SetValue(ref _verticalHoistRange, Convert.ToUInt32(value), "VerticalHoistRange"); }
        }

        public string WireRopeInHoist
        {
            get { return _wireRopeInHoist.ToString(); }
            set { SetValue(ref _wireRopeInHoist, Convert.ToUInt32(value), "WireRopeInHoist"); }
        }

        public string DrawingsInHoist
        {
            get { return _drawingsInHoist.ToString(); }
            set { SetValue(ref _drawingsInHoist, Convert.ToUInt32(value), "DrawingsInHoist"); }
        }

        public string DataTimeoutWarning
        {
            get { return _dataTimeoutWarning.ToString(); }
            set { SetValue(ref _dataTimeoutWarning, Convert.ToUInt16(value), "DataTimeoutWarning"); }
        }

        public string CountHoistInGeneral
        {
            get { return _countHoistInGeneral.ToString(); }
            set { SetValue(ref _countHoistInGeneral, Convert.ToUInt16(value), "CountHoistInGeneral"); }
        }

        public bool HasRevertedDirection
        {
            get { return _hasRevertedDirection; }
            set { SetValue(ref _hasRevertedDirection, value, "HasRevertedDirection"); }
        }

        public bool STATISTICAL_PULL_TYPE
        {
            get { return _statistical_pull_type; }
            set { SetValue(ref _statistical_pull_type, value, "STATISTICAL_PULL_TYPE"); }
        }

        public bool STATISTICAL_SIOFAULT
        {
            get { return _statistical_siofault; }
            set { SetValue(ref _statistical_siofault, value, "STATISTICAL_SIOFAULT"); }
        }

        /// <summary>
        /// The dual's parameter settings: this record holds them (the loop-resistance command
        /// reaches them as Param.Settings).
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public QUAVIDEXDual Param
        {
            get { return this; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public QUAVIDEXDual Settings
        {
            get { return this; }
        }

        /// <summary>
        /// The module impedance of the loop, in Ohm.
        /// </summary>
        public float Zmod_in_Ohm
        {
            get { return _zmod_in_Ohm; }
            set { SetValue(ref _zmod_in_Ohm, value, "Zmod_in_Ohm"); }
        }

        /// <summary>
        /// The maximum short-circuit current of the module, in mA.
        /// </summary>
        public float Ikmax_in_mA
        {
            get { return _ikmax_in_mA; }
            set { SetValue(ref _ikmax_in_mA, value, "Ikmax_in_mA"); }
        }

        public void Set_Zmod_in_Ohm(ref float _value)
        {
            Zmod_in_Ohm = _value;
        }

        public void Set_Ikmax_in_mA(ref float _value)
        {
            Ikmax_in_mA = _value;
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _busAdr);
            DataClasses_Help.WriteValue(binaryWriter, _encoderUnits);
            DataClasses_Help.WriteValue(binaryWriter, _drumDiametr);
            DataClasses_Help.WriteValue(binaryWriter, _verticalHoistRange);
            DataClasses_Help.WriteValue(binaryWriter, _wireRopeInHoist);
            DataClasses_Help.WriteValue(binaryWriter, _drawingsInHoist);
            DataClasses_Help.WriteValue(binaryWriter, _dataTimeoutWarning);
            DataClasses_Help.WriteValue(binaryWriter, _countHoistInGeneral);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_hasRevertedDirection ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_statistical_pull_type ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_statistical_siofault ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, _zmod_in_Ohm);
            DataClasses_Help.WriteValue(binaryWriter, _ikmax_in_mA);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _busAdr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _encoderUnits = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _drumDiametr = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _verticalHoistRange = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _wireRopeInHoist = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _drawingsInHoist = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _dataTimeoutWarning = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _countHoistInGeneral = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _hasRevertedDirection = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _statistical_pull_type = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _statistical_siofault = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _zmod_in_Ohm = DataClasses_Help.ReadValue<float>(br, ref lenght);
            _ikmax_in_mA = DataClasses_Help.ReadValue<float>(br, ref lenght);
        }
    }
}
