using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXExtProtAusnahmeList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXExtProtAusnahme : QuavidexDataBaseClass
    {
        private UInt16 _indLfdNr;
        private UInt16 _kennung;
        private UInt16 _zeile;
        private UInt32 _changeTime;

        public string IndLfdNr
        {
            get { return _indLfdNr.ToString(); }
            set { SetValue(ref _indLfdNr, Convert.ToUInt16(value), "IndLfdNr"); }
        }

        public UInt16 Kennung
        {
            get { return _kennung; }
            set { SetValue(ref _kennung, value, "Kennung"); }
        }

        public UInt16 Zeile
        {
            get { return _zeile; }
            set { SetValue(ref _zeile, value, "Zeile"); }
        }

        public UInt32 ChangeTime
        {
            get { return _changeTime; }
            set { SetValue(ref _changeTime, value, "ChangeTime"); }
        }

        [Browsable(false)]
        public RegelInfo_t[] RegelInfo { get; set; } = new RegelInfo_t[] { new RegelInfo_t() };

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _indLfdNr);
            DataClasses_Help.WriteValue(binaryWriter, _kennung);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _changeTime);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _indLfdNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _kennung = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _changeTime = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
        }
    }
}
