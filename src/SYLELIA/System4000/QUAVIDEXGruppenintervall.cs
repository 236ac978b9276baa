using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXGruppenintervallList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXGruppenintervall : QuavidexDataBaseClass
    {
        private Byte _adresse;
        private Byte _vonGruppe;
        private Byte _bis;
        private Byte _zentrale;

        public string Adresse
        {
            get { return _adresse.ToString(); }
            set { SetValue(ref _adresse, Convert.ToByte(value), "Adresse"); }
        }

        public string VonGruppe
        {
            get { return _vonGruppe.ToString(); }
            set { SetValue(ref _vonGruppe, Convert.ToByte(value), "VonGruppe"); }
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
            DataClasses_Help.WriteValue(binaryWriter, _vonGruppe);
            DataClasses_Help.WriteValue(binaryWriter, _bis);
            DataClasses_Help.WriteValue(binaryWriter, _zentrale);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _adresse = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _vonGruppe = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _bis = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _zentrale = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
