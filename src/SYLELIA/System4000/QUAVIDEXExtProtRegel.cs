using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXExtProtRegelList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXExtProtRegel : QuavidexDataBaseClass
    {
        private UInt16 _indLfdNr;
        private UInt16 _zeile;

        public string IndLfdNr
        {
            get { return _indLfdNr.ToString(); }
            set { SetValue(ref _indLfdNr, Convert.ToUInt16(value), "IndLfdNr"); }
        }

        public UInt16 Zeile
        {
            get { return _zeile; }
            set { SetValue(ref _zeile, value, "Zeile"); }
        }

        [Browsable(false)]
        public RegelInfo_t[] RegelInfo { get; set; } = new RegelInfo_t[] { new RegelInfo_t() };

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _indLfdNr);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _indLfdNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
