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

        [Browsable(false)]
        public UInt16[] Obj { get; set; } = new UInt16[0];

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _numOTS);
            DataClasses_Help.WriteValue(binaryWriter, _spr);
            DataClasses_Help.WriteValue(binaryWriter, _anzObj);
            DataClasses_Help.WriteValue(binaryWriter, _oTSLen);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _numOTS = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _spr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _anzObj = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _oTSLen = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
