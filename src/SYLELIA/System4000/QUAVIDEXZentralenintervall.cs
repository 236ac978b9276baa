using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXZentralenintervallList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXZentralenintervall : QuavidexDataBaseClass
    {
        private Byte _adresse;
        private Byte _quadanor;
        private Byte _system4000Quadanor;

        public string Adresse
        {
            get { return _adresse.ToString(); }
            set { SetValue(ref _adresse, Convert.ToByte(value), "Adresse"); }
        }

        public string Quadanor
        {
            get { return _quadanor.ToString(); }
            set { SetValue(ref _quadanor, Convert.ToByte(value), "Quadanor"); }
        }

        public string System4000Quadanor
        {
            get { return _system4000Quadanor.ToString(); }
            set { SetValue(ref _system4000Quadanor, Convert.ToByte(value), "System4000Quadanor"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _adresse);
            DataClasses_Help.WriteValue(binaryWriter, _quadanor);
            DataClasses_Help.WriteValue(binaryWriter, _system4000Quadanor);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _adresse = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _quadanor = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _system4000Quadanor = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
