using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTLogicMacroList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTLogicMacro : QuavidexDataBaseClass
    {
        private UInt16 _addr;
        private Byte _deviceType;
        private Int32 _tripping;
        private Int32 _masterCircuitBreakerTripped;
        private Int32 _masterCircuitBreakerOn;
        private Int32 _startingCurrent;
        private Int32 _redCross;
        private Int32 _ballValve;
        private Int32 _endStageAB;
        private Int32 _endStageCD;
        private Int32 _reservePowerOff;
        private Int32 _reservePowerWarning;
        private Int32 _reservePowerHardware;
        private Int32 _reservePowerTCPModul;
        private Int32 _reservePowerAbb;
        private Int32 _stateHotSpare1;
        private Int32 _stateHotSpare2;
        private Int32 _stateChargerHotSpare1;
        private Int32 _stateChargerHotSpare2;
        private Int32 _stateChargerStation;
        private Int32 _stateBuffered;
        private Int32 _stateAmbientTemperature;
        private Int32 _stateFileSystem;
        private Int32 _stateExternalPower;
        private Int32 _stateBufferChargerModul;

        /// <summary>
        /// Address and type of the macro row. Their values have no names, so the project XML
        /// leaves them out; the record's bytes carry them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public nodeAddr Addr
        {
            get { return (nodeAddr)_addr; }
            set { SetValue(ref _addr, (UInt16)value, "Addr"); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public macroEnumWELVIREL DeviceType
        {
            get { return (macroEnumWELVIREL)_deviceType; }
            set { SetValue(ref _deviceType, (Byte)value, "DeviceType"); }
        }

        public Int32 Tripping
        {
            get { return _tripping; }
            set { SetValue(ref _tripping, value, "Tripping"); }
        }

        public Int32 MasterCircuitBreakerTripped
        {
            get { return _masterCircuitBreakerTripped; }
            set { SetValue(ref _masterCircuitBreakerTripped, value, "MasterCircuitBreakerTripped"); }
        }

        public Int32 MasterCircuitBreakerOn
        {
            get { return _masterCircuitBreakerOn; }
            set { SetValue(ref _masterCircuitBreakerOn, value, "MasterCircuitBreakerOn"); }
        }

        public Int32 StartingCurrent
        {
            get { return _startingCurrent; }
            set { SetValue(ref _startingCurrent, value, "StartingCurrent"); }
        }

        public Int32 RedCross
        {
            get { return _redCross; }
            set { SetValue(ref _redCross, value, "RedCross"); }
        }

        public Int32 BallValve
        {
            get { return _ballValve; }
            set { SetValue(ref _ballValve, value, "BallValve"); }
        }

        public Int32 EndStageAB
        {
            get { return _endStageAB; }
            set { SetValue(ref _endStageAB, value, "EndStageAB"); }
        }

        public Int32 EndStageCD
        {
            get { return _endStageCD; }
            set { SetValue(ref _endStageCD, value, "EndStageCD"); }
        }

        public Int32 ReservePowerOff
        {
            get { return _reservePowerOff; }
            set { SetValue(ref _reservePowerOff, value, "ReservePowerOff"); }
        }

        public Int32 ReservePowerWarning
        {
            get { return _reservePowerWarning; }
            set { SetValue(ref _reservePowerWarning, value, "ReservePowerWarning"); }
        }

        public Int32 ReservePowerHardware
        {
            get { return _reservePowerHardware; }
            set { SetValue(ref _reservePowerHardware, value, "ReservePowerHardware"); }
        }

        public Int32 ReservePowerTCPModul
        {
            get { return _reservePowerTCPModul; }
            set { SetValue(ref _reservePowerTCPModul, value, "ReservePowerTCPModul"); }
        }

        public Int32 ReservePowerAbb
        {
            get { return _reservePowerAbb; }
            set { SetValue(ref _reservePowerAbb, value, "ReservePowerAbb"); }
        }

        public Int32 StateHotSpare1
        {
            get { return _stateHotSpare1; }
            set { SetValue(ref _stateHotSpare1, value, "StateHotSpare1"); }
        }

        public Int32 StateHotSpare2
        {
            get { return _stateHotSpare2; }
            set { SetValue(ref _stateHotSpare2, value, "StateHotSpare2"); }
        }

        public Int32 StateChargerHotSpare1
        {
            get { return _stateChargerHotSpare1; }
            set { SetValue(ref _stateChargerHotSpare1, value, "StateChargerHotSpare1"); }
        }

        public Int32 StateChargerHotSpare2
        {
            get { return _stateChargerHotSpare2; }
            set { SetValue(ref _stateChargerHotSpare2, value, "StateChargerHotSpare2"); }
        }

        public Int32 StateChargerStation
        {
            get { return _stateChargerStation; }
            set { SetValue(ref _stateChargerStation, value, "StateChargerStation"); }
        }

        public Int32 StateBuffered
        {
            get { return _stateBuffered; }
            set { SetValue(ref _stateBuffered, value, "StateBuffered"); }
        }

        public Int32 StateAmbientTemperature
        {
            get { return _stateAmbientTemperature; }
            set { SetValue(ref _stateAmbientTemperature, value, "StateAmbientTemperature"); }
        }

        public Int32 StateFileSystem
        {
            get { return _stateFileSystem; }
            set { SetValue(ref _stateFileSystem, value, "StateFileSystem"); }
        }

        public Int32 StateExternalPower
        {
            get { return _stateExternalPower; }
            set { SetValue(ref _stateExternalPower, value, "StateExternalPower"); }
        }

        public Int32 StateBufferChargerModul
        {
            get { return _stateBufferChargerModul; }
            set { SetValue(ref _stateBufferChargerModul, value, "StateBufferChargerModul"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _addr);
            DataClasses_Help.WriteValue(binaryWriter, _deviceType);
            DataClasses_Help.WriteValue(binaryWriter, _tripping);
            DataClasses_Help.WriteValue(binaryWriter, _masterCircuitBreakerTripped);
            DataClasses_Help.WriteValue(binaryWriter, _masterCircuitBreakerOn);
            DataClasses_Help.WriteValue(binaryWriter, _startingCurrent);
            DataClasses_Help.WriteValue(binaryWriter, _redCross);
            DataClasses_Help.WriteValue(binaryWriter, _ballValve);
            DataClasses_Help.WriteValue(binaryWriter, _endStageAB);
            DataClasses_Help.WriteValue(binaryWriter, _endStageCD);
            DataClasses_Help.WriteValue(binaryWriter, _reservePowerOff);
            DataClasses_Help.WriteValue(binaryWriter, _reservePowerWarning);
            DataClasses_Help.WriteValue(binaryWriter, _reservePowerHardware);
            DataClasses_Help.WriteValue(binaryWriter, _reservePowerTCPModul);
            DataClasses_Help.WriteValue(binaryWriter, _reservePowerAbb);
            DataClasses_Help.WriteValue(binaryWriter, _stateHotSpare1);
            DataClasses_Help.WriteValue(binaryWriter, _stateHotSpare2);
            DataClasses_Help.WriteValue(binaryWriter, _stateChargerHotSpare1);
            DataClasses_Help.WriteValue(binaryWriter, _stateChargerHotSpare2);
            DataClasses_Help.WriteValue(binaryWriter, _stateChargerStation);
            DataClasses_Help.WriteValue(binaryWriter, _stateBuffered);
            DataClasses_Help.WriteValue(binaryWriter, _stateAmbientTemperature);
            DataClasses_Help.WriteValue(binaryWriter, _stateFileSystem);
            DataClasses_Help.WriteValue(binaryWriter, _stateExternalPower);
            DataClasses_Help.WriteValue(binaryWriter, _stateBufferChargerModul);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _addr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _deviceType = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _tripping = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _masterCircuitBreakerTripped = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _masterCircuitBreakerOn = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _startingCurrent = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _redCross = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _ballValve = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _endStageAB = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _endStageCD = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _reservePowerOff = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _reservePowerWarning = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _reservePowerHardware = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _reservePowerTCPModul = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _reservePowerAbb = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _stateHotSpare1 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _stateHotSpare2 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _stateChargerHotSpare1 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _stateChargerHotSpare2 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _stateChargerStation = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _stateBuffered = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _stateAmbientTemperature = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _stateFileSystem = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _stateExternalPower = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _stateBufferChargerModul = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
        }
    }

    /// <summary>
    /// A node address (16 bits) as the records hold it.
    /// </summary>
    public enum nodeAddr : ushort
    {
    }

    /// <summary>
    /// The type (function code) of a macro row; the names of the codes are not in the sources.
    /// </summary>
    public enum macroEnumWELVIREL : byte
    {
    }
}
