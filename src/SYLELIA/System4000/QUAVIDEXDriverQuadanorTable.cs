using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXDriverQuadanorTableList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXDriverQuadanorTable : QuavidexDataBaseClass
    {
        private UInt16 _quadanorNr;
        private Byte _typ;

        public string QuadanorNr
        {
            get { return _quadanorNr.ToString(); }
            set { SetValue(ref _quadanorNr, Convert.ToUInt16(value), "QuadanorNr"); }
        }

        public Byte Typ
        {
            get { return _typ; }
            set { SetValue(ref _typ, value, "Typ"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _quadanorNr);
            DataClasses_Help.WriteValue(binaryWriter, _typ);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _quadanorNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _typ = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }

    /// <summary>
    /// Start values of new records.
    /// </summary>
    public static class ConstBasicValues
    {
        /// <summary>
        /// The type a new QUADANOR driver row gets.
        /// </summary>
        public const Byte INIT_TYPE_V2 = 2;
    }
}
