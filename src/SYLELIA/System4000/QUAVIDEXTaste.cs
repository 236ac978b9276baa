using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXTasteList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXTaste : QuavidexDataBaseClass
    {
        private QUAVIDEXTaste_TastenIDEnum m_tastenID;

        public enum QUAVIDEXTaste_TastenIDEnum : byte
        {
            QUAVIDEXTaste_TastenIDEnum_T1,
            QUAVIDEXTaste_TastenIDEnum_T2,
            QUAVIDEXTaste_TastenIDEnum_T3,
            QUAVIDEXTaste_TastenIDEnum_T4,
            QUAVIDEXTaste_TastenIDEnum_T5,
            QUAVIDEXTaste_TastenIDEnum_T6,
            ID_TASTE_F,
            ID_TASTE_G,
            ID_TASTE_H,
            ID_TASTE_J,
            ID_TASTE_K,
            ID_TASTE_L,
            ID_TASTE_O,
            QUAVIDEXTaste_TastenIDEnum_NotDefined
        }

        /// <summary>
        /// The function a key starts; the values come from the configuration constants.
        /// </summary>
        public enum QUAVIDEXTaste_FbfFunctionEnum : byte
        {
        }

        public QUAVIDEXTaste_TastenIDEnum tastenID
        {
            get { return Declared(m_tastenID); }
            set { SetValue(ref m_tastenID, value, "tastenID"); }
        }

        private QUAVIDEXTaste_FbfFunctionEnum _fbfFunctionType;
        private Byte _derivatStation;
        private Byte _stateCount;

        /// <summary>
        /// As for an LED: the function the key starts, the 1-based position of its first
        /// operation in the operation table and the number of its operations (set by the
        /// keyboard data set conversion).
        /// </summary>
        // The enum declares no names, so the value stays out of the XML serialization.
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public QUAVIDEXTaste_FbfFunctionEnum FbfFunctionType
        {
            get { return _fbfFunctionType; }
            set { SetValue(ref _fbfFunctionType, value, "FbfFunctionType"); }
        }

        [System.ComponentModel.Browsable(false)]
        public string DerivatStation
        {
            get { return _derivatStation.ToString(); }
            set { SetValue(ref _derivatStation, Convert.ToByte(value), "DerivatStation"); }
        }

        [System.ComponentModel.Browsable(false)]
        public string StateCount
        {
            get { return _stateCount.ToString(); }
            set { SetValue(ref _stateCount, Convert.ToByte(value), "StateCount"); }
        }

        /// <summary>
        /// Whether the key vibrates when pressed (set by the keyboard data set conversion).
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Vibrate { get; set; }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_tastenID);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_fbfFunctionType);
            DataClasses_Help.WriteValue(binaryWriter, _derivatStation);
            DataClasses_Help.WriteValue(binaryWriter, _stateCount);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(Vibrate ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_isFixed ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_isUsed ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_isFunctionEnabled ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_releaseByPinCode ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_releaseByNfc ? 1 : 0));
            WriteText(binaryWriter, _releaseCode);
            WriteText(binaryWriter, _nfcGroup);
            DataClasses_Help.WriteValue(binaryWriter, _derivatStationOn);
            DataClasses_Help.WriteValue(binaryWriter, _stateCountOn);
            DataClasses_Help.WriteValue(binaryWriter, _specialFunctionNumber);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            m_tastenID = (QUAVIDEXTaste_TastenIDEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _fbfFunctionType = (QUAVIDEXTaste_FbfFunctionEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _derivatStation = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _stateCount = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            Vibrate = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _isFixed = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _isUsed = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _isFunctionEnabled = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _releaseByPinCode = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _releaseByNfc = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _releaseCode = ReadText(br, ref lenght);
            _nfcGroup = ReadText(br, ref lenght);
            _derivatStationOn = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _stateCountOn = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _specialFunctionNumber = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
