using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXNfcTagList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXNfcTag : QuavidexDataBaseClass
    {
        /// <summary>
        /// The function an NFC tag starts; the values come from the configuration constants.
        /// </summary>
        public enum QUAVIDEXNfcTag_FbfFunctionEnum : byte
        {
        }

        private QUAVIDEXNfcTag_FbfFunctionEnum _fbfFunctionType;
        private string _tagId = "";
        private Byte _derivatStation;
        private Byte _stateCount;

        /// <summary>
        /// As for a key: the tag's id (the data set number as text), the 1-based position of its
        /// first operation in the operation table and the number of its operations (set by the
        /// keyboard data set conversion).
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TagId
        {
            get { return _tagId; }
            set { SetValue(ref _tagId, value, "TagId"); }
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
        /// The function the tag starts (set by the keyboard data set conversion).
        /// </summary>
        // The enum declares no names, so the value stays out of the XML serialization.
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public QUAVIDEXNfcTag_FbfFunctionEnum FbfFunctionType
        {
            get { return _fbfFunctionType; }
            set { SetValue(ref _fbfFunctionType, value, "FbfFunctionType"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_fbfFunctionType);
            WriteText(binaryWriter, _tagId);
            DataClasses_Help.WriteValue(binaryWriter, _derivatStation);
            DataClasses_Help.WriteValue(binaryWriter, _stateCount);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_isFixed ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_isSpecialFunction ? 1 : 0));
            DataClasses_Help.WriteValue(binaryWriter, _specialFunctionNumber);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _fbfFunctionType = (QUAVIDEXNfcTag_FbfFunctionEnum)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _tagId = ReadText(br, ref lenght);
            _derivatStation = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _stateCount = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _isFixed = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _isSpecialFunction = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
            _specialFunctionNumber = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
