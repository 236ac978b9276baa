using System;
using System.Collections.Generic;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXAppKonfigList of FixHeaderClass: the settings block of the
    /// external protocol an interface runs (one of the KonfigData_ classes, serialized).
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXAppKonfig : QuavidexDataBaseClass
    {
        private Byte _protocol;
        private byte[] _appInfo = new byte[0];

        public QUAVIDEXAppKonfig()
        {
        }

        public ExtProtEnum Protocol
        {
            get { return (ExtProtEnum)_protocol; }
            set { SetValue(ref _protocol, (Byte)value, "Protocol"); }
        }

        /// <summary>
        /// The serialized settings block.
        /// </summary>
        public byte[] AppInfo
        {
            get { return _appInfo; }
            set { SetValue(ref _appInfo, value, "AppInfo"); }
        }

        /// <summary>
        /// Takes a serialized settings block as the record's data.
        /// </summary>
        public void ImportProtKonfig(byte[] data)
        {
            AppInfo = data;
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _protocol);
            binaryWriter.Write(_appInfo);
        }

        /// <summary>
        /// The settings block fills the record up to the checksum byte.
        /// </summary>
        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _protocol = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            List<byte> appInfo = new List<byte>();
            while (lenght > 1)
                appInfo.Add(DataClasses_Help.ReadValue<Byte>(br, ref lenght));
            _appInfo = appInfo.ToArray();
        }
    }
}
