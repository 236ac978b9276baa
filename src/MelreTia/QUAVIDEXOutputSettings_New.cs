using System;
using System.Collections.Generic;
using System.ComponentModel;
using SYLELIA;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXOutputSettings_NewList of FixHeaderClass. One output setting: which setting, its type and where its bytes stand in the value container.
    /// </summary>
    [Serializable]
    public class QUAVIDEXOutputSettings_New : QuavidexDataBaseClass
    {
        private UInt16 _iD;
        private Byte _typ;
        private UInt16 _length;
        private UInt16 _offset;

        public UInt16 ID
        {
            get { return _iD; }
            set { SetValue(ref _iD, value, "ID"); }
        }

        public string Typ
        {
            get { return _typ.ToString(); }
            set { SetValue(ref _typ, Convert.ToByte(value), "Typ"); }
        }

        public string Length
        {
            get { return _length.ToString(); }
            set { SetValue(ref _length, Convert.ToUInt16(value), "Length"); }
        }

        public string Offset
        {
            get { return _offset.ToString(); }
            set { SetValue(ref _offset, Convert.ToUInt16(value), "Offset"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _iD);
            DataClasses_Help.WriteValue(binaryWriter, _typ);
            DataClasses_Help.WriteValue(binaryWriter, _length);
            DataClasses_Help.WriteValue(binaryWriter, _offset);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _iD = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _typ = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _length = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _offset = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
