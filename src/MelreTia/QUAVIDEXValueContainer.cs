using System;
using System.Collections.Generic;
using System.ComponentModel;
using SYLELIA;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXValueContainerList of FixHeaderClass. The bytes of the output settings in one block (register, length, data).
    /// </summary>
    [Serializable]
    public class QUAVIDEXValueContainer : QuavidexDataBaseClass
    {
        private UInt32 _register;
        private UInt32 _length;

        public string Register
        {
            get { return _register.ToString(); }
            set { SetValue(ref _register, Convert.ToUInt32(value), "Register"); }
        }

        public string Length
        {
            get { return _length.ToString(); }
            set { SetValue(ref _length, Convert.ToUInt32(value), "Length"); }
        }

        [Browsable(false)]
        public byte[] Data { get; set; } = new byte[0];

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _register);
            DataClasses_Help.WriteValue(binaryWriter, _length);
            binaryWriter.Write(Data);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _register = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _length = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            // The data runs up to the checksum byte.
            List<byte> data = new List<byte>();
            while (lenght > 1)
                data.Add(DataClasses_Help.ReadValue<Byte>(br, ref lenght));
            Data = data.ToArray();
        }
    }
}
