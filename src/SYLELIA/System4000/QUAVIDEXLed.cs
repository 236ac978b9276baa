using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXLedList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXLed : QuavidexDataBaseClass
    {
        private QUAVIDEXLed_LedIDEnum m_ledID;
        private bool _isFixed;
        private QUAVIDEXLed_FbfFunctionEnum _fbfFunctionType;
        private Byte _derivatStation;
        private Byte _stateCount;
        private string _text = "";
        private string _fbfActivationDescription = "";
        private string _fbfDestinationDescription = "";

        public enum QUAVIDEXLed_LedIDEnum : byte
        {
            QUAVIDEXLed_LedIDEnum_L1,
            QUAVIDEXLed_LedIDEnum_L2,
            QUAVIDEXLed_LedIDEnum_L3,
            QUAVIDEXLed_LedIDEnum_L4,
            QUAVIDEXLed_LedIDEnum_L5,
            QUAVIDEXLed_LedIDEnum_L6,
            QUAVIDEXLed_LedIDEnum_LT1,
            QUAVIDEXLed_LedIDEnum_LT2,
            QUAVIDEXLed_LedIDEnum_LT3,
            QUAVIDEXLed_LedIDEnum_LT4,
            QUAVIDEXLed_LedIDEnum_LT5,
            LED_TASTER1,
            LED_TASTER2,
            LED_TASTER3,
            LED_TASTER4,
            LED_TASTER5,
            LED_LED_F,
            LED_LED_G,
            LED_LED_H,
            LED_LED_J,
            LED_LED_K,
            LED_LED_L,
            QUAVIDEXLed_LedIDEnum_NotDefined
        }

        public enum QUAVIDEXLed_FbfFunctionEnum : byte
        {
            On_n,
            Flickering,
            Flashing,
            FlashingAndFlickering,
            Prewarning,
            PrewarningTime
        }

        public QUAVIDEXLed_LedIDEnum ledID
        {
            get { return Declared(m_ledID); }
            set { SetValue(ref m_ledID, value, "ledID"); }
        }

        public bool IsFixed
        {
            get { return _isFixed; }
            set { SetValue(ref _isFixed, value, "IsFixed"); }
        }

        public QUAVIDEXLed_FbfFunctionEnum FbfFunctionType
        {
            get { return Declared(_fbfFunctionType); }
            set { SetValue(ref _fbfFunctionType, value, "FbfFunctionType"); }
        }

        /// <summary>
        /// The stored function number, also one the enum does not name (a fault function of the
        /// GMT4000 wizard, which FbfFunctionType shows as its lowest value).
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Byte FbfFunctionNumber
        {
            get { return (Byte)_fbfFunctionType; }
        }

        public string DerivatStation
        {
            get { return _derivatStation.ToString(); }
            set { SetValue(ref _derivatStation, Convert.ToByte(value), "DerivatStation"); }
        }

        public string StateCount
        {
            get { return _stateCount.ToString(); }
            set { SetValue(ref _stateCount, Convert.ToByte(value), "StateCount"); }
        }

        public string Text
        {
            get { return _text; }
            set { SetText(ref _text, value, "Text"); }
        }

        public string FbfActivationDescription
        {
            get { return _fbfActivationDescription; }
            set { SetText(ref _fbfActivationDescription, value, "FbfActivationDescription"); }
        }

        public string FbfDestinationDescription
        {
            get { return _fbfDestinationDescription; }
            set { SetText(ref _fbfDestinationDescription, value, "FbfDestinationDescription"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_ledID);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_isFixed ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_fbfFunctionType);
            DataClasses_Help.WriteValue(binaryWriter, _derivatStation);
            DataClasses_Help.WriteValue(binaryWriter, _stateCount);
            WriteText(binaryWriter, _text);
            WriteText(binaryWriter, _fbfActivationDescription);
            WriteText(binaryWriter, _fbfDestinationDescription);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            m_ledID = (QUAVIDEXLed_LedIDEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _isFixed = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _fbfFunctionType = (QUAVIDEXLed_FbfFunctionEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _derivatStation = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _stateCount = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _text = ReadText(br, ref lenght);
            _fbfActivationDescription = ReadText(br, ref lenght);
            _fbfDestinationDescription = ReadText(br, ref lenght);
        }
    }
}
