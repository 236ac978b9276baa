using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXNewObjTextList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXNewObjText : QUAVIDEXObjectKeyRecord
    {
        private UInt16 _identifierAddOn1;
        private UInt16 _identifierAddOn2;
        private UInt16 _connectionInfo;
        private UInt16 _globalModifiuersStr;

        public string IdentifierAddOn1
        {
            get { return _identifierAddOn1.ToString(); }
            set { SetValue(ref _identifierAddOn1, Convert.ToUInt16(value), "IdentifierAddOn1"); }
        }

        public string IdentifierAddOn2
        {
            get { return _identifierAddOn2.ToString(); }
            set { SetValue(ref _identifierAddOn2, Convert.ToUInt16(value), "IdentifierAddOn2"); }
        }

        public string ConnectionInfo
        {
            get { return _connectionInfo.ToString(); }
            set { SetValue(ref _connectionInfo, Convert.ToUInt16(value), "ConnectionInfo"); }
        }

        public string GlobalModifiuersStr
        {
            get { return _globalModifiuersStr.ToString(); }
            set { SetValue(ref _globalModifiuersStr, Convert.ToUInt16(value), "GlobalModifiuersStr"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            base.ExportFields(binaryWriter);
            DataClasses_Help.WriteValue(binaryWriter, _identifierAddOn1);
            DataClasses_Help.WriteValue(binaryWriter, _identifierAddOn2);
            DataClasses_Help.WriteValue(binaryWriter, _connectionInfo);
            DataClasses_Help.WriteValue(binaryWriter, _globalModifiuersStr);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            base.ImportFields(br, ref lenght);
            _identifierAddOn1 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _identifierAddOn2 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _connectionInfo = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _globalModifiuersStr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
