using System;
using SYLELIA;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Common part of the records that hold one protocol code (QUAVIDEXAllgemein,
    /// QUAVIDEXEspaKonfig).
    /// </summary>
    [Serializable]
    public abstract class QUAVIDEXProtocolRecord : QuavidexDataBaseClass
    {
        private Byte _protokoll;

        public string Protokoll
        {
            get { return _protokoll.ToString(); }
            set { SetValue(ref _protokoll, Convert.ToByte(value), "Protokoll"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _protokoll);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _protokoll = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
