using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXSteuergruppenintervallList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXSteuergruppenintervall : QuavidexDataBaseClass
    {
        private Byte _adresse;

        public string Adresse
        {
            get { return _adresse.ToString(); }
            set { SetValue(ref _adresse, Convert.ToByte(value), "Adresse"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _adresse);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _adresse = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
