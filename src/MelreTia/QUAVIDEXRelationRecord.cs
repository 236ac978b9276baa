using System;
using SYLELIA;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Common part of the relation records of the ESPA/pager tables (QUAVIDEXSettingsRelation_b/_d,
    /// QUAVIDEXTriggerRelation_Q/_W, QUAVIDEXPagerRelation_B/_N): the key, the running number and
    /// ID of the related entry, and line and position in the rule.
    /// </summary>
    [Serializable]
    public abstract class QUAVIDEXRelationRecord : QuavidexDataBaseClass
    {
        protected UInt16 _key;
        protected UInt16 _lFDNr;
        protected UInt16 _iD;
        protected UInt16 _zeile;
        protected UInt16 _position;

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

    /// <summary>
    /// Relation record of a pager to a rule line: the number of references stands between ID
    /// and line, the change time at the end.
    /// </summary>
    [Serializable]
    public abstract class QUAVIDEXPagerRelationRecord : QUAVIDEXRelationRecord
    {
        private Byte _anzVRef;
        private UInt32 _changeTime;

        public string AnzVRef
        {
            get { return _anzVRef.ToString(); }
            set { SetValue(ref _anzVRef, Convert.ToByte(value), "AnzVRef"); }
        }

        public UInt32 ChangeTime
        {
            get { return _changeTime; }
            set { SetValue(ref _changeTime, value, "ChangeTime"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _key);
            DataClasses_Help.WriteValue(binaryWriter, _lFDNr);
            DataClasses_Help.WriteValue(binaryWriter, _iD);
            DataClasses_Help.WriteValue(binaryWriter, _anzVRef);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _position);
            DataClasses_Help.WriteValue(binaryWriter, _changeTime);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _key = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _lFDNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _iD = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _anzVRef = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _position = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _changeTime = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
        }
    }
}
