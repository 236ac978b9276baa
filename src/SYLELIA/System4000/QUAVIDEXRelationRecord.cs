using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Common part of the relation records (QUAVIDEXSettings/Trigger/Pager Excl/Rule relations):
    /// the key, the running number and ID of the related entry, and line and position in the rule.
    /// </summary>
    [Serializable]
    public abstract class QUAVIDEXRelationRecord : QuavidexDataBaseClass
    {
        private UInt16 _key;
        private UInt16 _lfdNr;
        private UInt16 _id;
        private UInt16 _zeile;
        private UInt16 _position;

        public UInt16 Key
        {
            get { return _key; }
            set { SetValue(ref _key, value, "Key"); }
        }

        public UInt16 LfdNr
        {
            get { return _lfdNr; }
            set { SetValue(ref _lfdNr, value, "LfdNr"); }
        }

        public UInt16 ID
        {
            get { return _id; }
            set { SetValue(ref _id, value, "ID"); }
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
            DataClasses_Help.WriteValue(binaryWriter, _lfdNr);
            DataClasses_Help.WriteValue(binaryWriter, _id);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _position);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _key = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _lfdNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _id = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _position = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }

    /// <summary>
    /// Relation record of a pager to a rule line: the relation fields, then the number of
    /// references and the change time.
    /// </summary>
    [Serializable]
    public abstract class QUAVIDEXPagerRelationRecord : QUAVIDEXRelationRecord
    {
        private Byte _anzVerweise;
        private UInt32 _changeTime;

        public Byte AnzVerweise
        {
            get { return _anzVerweise; }
            set { SetValue(ref _anzVerweise, value, "AnzVerweise"); }
        }

        public UInt32 ChangeTime
        {
            get { return _changeTime; }
            set { SetValue(ref _changeTime, value, "ChangeTime"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            base.ExportFields(binaryWriter);
            DataClasses_Help.WriteValue(binaryWriter, _anzVerweise);
            DataClasses_Help.WriteValue(binaryWriter, _changeTime);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            base.ImportFields(br, ref lenght);
            _anzVerweise = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _changeTime = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
        }
    }
}
