using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXPagerGrpZuPagerList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXPagerGrpZuPager : QuavidexDataBaseClass
    {
        private UInt16 _key;
        private UInt16 _grpNr;
        private UInt16 _id;
        private UInt16 _zeile;
        private UInt16 _position;

        public UInt16 Key
        {
            get { return _key; }
            set { SetValue(ref _key, value, "Key"); }
        }

        public UInt16 GrpNr
        {
            get { return _grpNr; }
            set { SetValue(ref _grpNr, value, "GrpNr"); }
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
            DataClasses_Help.WriteValue(binaryWriter, _grpNr);
            DataClasses_Help.WriteValue(binaryWriter, _id);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _position);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _key = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _grpNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _id = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _position = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
