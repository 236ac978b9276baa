using System;
using System.Collections.Generic;
using System.ComponentModel;
using SYLELIA;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXTextTriggerList of FixHeaderClass. A text key: text number, language, objects.
    /// </summary>
    [Serializable]
    public class QUAVIDEXTextTrigger : QuavidexDataBaseClass
    {
        private UInt16 _numOTS;
        private Byte _spr;
        private UInt16 _anzObj;
        private UInt16 _oTSLen;
        private UInt16 _zeile;
        private UInt16 _position;
        private Byte _optIn;

        public UInt16 NumOTS
        {
            get { return _numOTS; }
            set { SetValue(ref _numOTS, value, "NumOTS"); }
        }

        public string Spr
        {
            get { return _spr.ToString(); }
            set { SetValue(ref _spr, Convert.ToByte(value), "Spr"); }
        }

        public UInt16 AnzObj
        {
            get { return _anzObj; }
            set { SetValue(ref _anzObj, value, "AnzObj"); }
        }

        public UInt16 OTSLen
        {
            get { return _oTSLen; }
            set { SetValue(ref _oTSLen, value, "OTSLen"); }
        }

        public UInt16 Zeile
        {
            get { return _zeile; }
            set { SetValue(ref _zeile, value, "Zeile"); }
        }

        public UInt16 Position
        {
            get { return _position; }
            set { SetValue(ref _position, value, "Position"); }
        }

        public Byte optIn
        {
            get { return _optIn; }
            set { SetValue(ref _optIn, value, "optIn"); }
        }

        [Browsable(false)]
        public UInt16[] Obj { get; set; } = new UInt16[0];

        [Browsable(false)]
        public UInt16[] ruleData { get; set; } = new UInt16[0];

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _numOTS);
            DataClasses_Help.WriteValue(binaryWriter, _spr);
            DataClasses_Help.WriteValue(binaryWriter, _anzObj);
            DataClasses_Help.WriteValue(binaryWriter, _oTSLen);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _position);
            DataClasses_Help.WriteValue(binaryWriter, _optIn);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _numOTS = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _spr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _anzObj = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _oTSLen = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _position = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _optIn = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
