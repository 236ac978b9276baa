using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXQuadanorTableList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXQuadanorTable : QuavidexDataBaseClass
    {
        private UInt16 _inNummer;
        private UInt16 _dispNummer;
        private Byte _performance;
        private bool _alwaysDevAdrQUADANORNr;
        private string _descriptor = "";
        private string _comment = "";

        public static QUAVIDEXQuadanorTable Create()
        {
            return new QUAVIDEXQuadanorTable();
        }

        /// <summary>
        /// Copies the record through binary serialization; change listeners are not copied.
        /// </summary>
        public QUAVIDEXQuadanorTable Clone()
        {
            return (QUAVIDEXQuadanorTable)DeepClone();
        }

        public string InNummer
        {
            get { return _inNummer.ToString(); }
            set { SetValue(ref _inNummer, Convert.ToUInt16(value), "InNummer"); }
        }

        public string DispNummer
        {
            get { return _dispNummer.ToString(); }
            set { SetValue(ref _dispNummer, Convert.ToUInt16(value), "DispNummer"); }
        }

        public string Performance
        {
            get { return _performance.ToString(); }
            set { SetValue(ref _performance, Convert.ToByte(value), "Performance"); }
        }

        public bool AlwaysDevAdrQUADANORNr
        {
            get { return _alwaysDevAdrQUADANORNr; }
            set { SetValue(ref _alwaysDevAdrQUADANORNr, value, "AlwaysDevAdrQUADANORNr"); }
        }

        public string Descriptor
        {
            get { return _descriptor; }
            set { SetText(ref _descriptor, value, "Descriptor"); }
        }

        public string Comment
        {
            get { return _comment; }
            set { SetText(ref _comment, value, "Comment"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _inNummer);
            DataClasses_Help.WriteValue(binaryWriter, _dispNummer);
            DataClasses_Help.WriteValue(binaryWriter, _performance);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_alwaysDevAdrQUADANORNr ? 1 : 0));
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _inNummer = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _dispNummer = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _performance = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _alwaysDevAdrQUADANORNr = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
        }
    }
}
