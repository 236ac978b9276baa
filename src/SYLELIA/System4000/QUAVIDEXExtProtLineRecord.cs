using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Common part of the external-protocol rule and pager group records (QUAVIDEXExtProtRegel,
    /// QUAVIDEXExtProtPagerGrp): running number and rule line.
    /// </summary>
    [Serializable]
    public abstract class QUAVIDEXExtProtLineRecord : QuavidexDataBaseClass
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
