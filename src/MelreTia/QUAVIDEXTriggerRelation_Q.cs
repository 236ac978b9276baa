using System;
using System.Collections.Generic;
using System.ComponentModel;
using SYLELIA;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXTriggerRelation_QList of FixHeaderClass. Text key to an inclusive rule line.
    /// </summary>
    [Serializable]
    public class QUAVIDEXTriggerRelation_Q : QuavidexDataBaseClass
    {
        private UInt16 _key;
        private UInt16 _lFDNr;
        private UInt16 _iD;
        private UInt16 _zeile;
        private UInt16 _position;

        public UInt16 Key
        {
            get { return _key; }
            set { SetValue(ref _key, value, "Key"); }
        }

        public UInt16 LFDNr
        {
            get { return _lFDNr; }
            set { SetValue(ref _lFDNr, value, "LFDNr"); }
        }

        public UInt16 ID
        {
            get { return _iD; }
            set { SetValue(ref _iD, value, "ID"); }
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

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _key);
            DataClasses_Help.WriteValue(binaryWriter, _lFDNr);
            DataClasses_Help.WriteValue(binaryWriter, _iD);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _position);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _key = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _lFDNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _iD = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _position = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
