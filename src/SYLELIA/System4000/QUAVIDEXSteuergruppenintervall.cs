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
        private Byte _von;
        private Byte _bis;
        private Byte _zentrale;

        public string Adresse
        {
            get { return _adresse.ToString(); }
            set { SetValue(ref _adresse, Convert.ToByte(value), "Adresse"); }
        }

        public string Von
        {
            get { return _von.ToString(); }
            set { SetValue(ref _von, Convert.ToByte(value), "Von"); }
        }

        public string Bis
        {
            get { return _bis.ToString(); }
            set { SetValue(ref _bis, Convert.ToByte(value), "Bis"); }
        }

        public string Zentrale
        {
            get { return _zentrale.ToString(); }
            set { SetValue(ref _zentrale, Convert.ToByte(value), "Zentrale"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _adresse);
            DataClasses_Help.WriteValue(binaryWriter, _von);
            DataClasses_Help.WriteValue(binaryWriter, _bis);
            DataClasses_Help.WriteValue(binaryWriter, _zentrale);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _adresse = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _von = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _bis = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _zentrale = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
