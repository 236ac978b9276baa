using System;
using SYLELIA;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Common part of the ESPA rule and pager group records (QUAVIDEXEspaRegel,
    /// QUAVIDEXEspaPagerGrp): index and rule line.
    /// </summary>
    [Serializable]
    public abstract class QUAVIDEXEspaLineRecord : QuavidexDataBaseClass
    {
        private UInt16 _indX;
        private UInt16 _zeile;

        public string IndX
        {
            get { return _indX.ToString(); }
            set { SetValue(ref _indX, Convert.ToUInt16(value), "IndX"); }
        }

        public UInt16 Zeile
        {
            get { return _zeile; }
            set { SetValue(ref _zeile, value, "Zeile"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _indX);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _indX = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
