using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXNewObjTextList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXNewObjText : QuavidexDataBaseClass
    {
        private UInt16 _objectKey1;
        private UInt16 _objectKey2;
        private UInt16 _objectKey3;
        private UInt16 _objectKey4;
        private UInt16 _objectKey5;
        private UInt16 _identifierAddOn1;
        private UInt16 _identifierAddOn2;
        private UInt16 _connectionInfo;
        private UInt16 _globalModifiuersStr;

        public UInt16 ObjectKey1
        {
            get { return _objectKey1; }
            set { SetValue(ref _objectKey1, value, "ObjectKey1"); }
        }

        public UInt16 ObjectKey2
        {
            get { return _objectKey2; }
            set { SetValue(ref _objectKey2, value, "ObjectKey2"); }
        }

        public UInt16 ObjectKey3
        {
            get { return _objectKey3; }
            set { SetValue(ref _objectKey3, value, "ObjectKey3"); }
        }

        public UInt16 ObjectKey4
        {
            get { return _objectKey4; }
            set { SetValue(ref _objectKey4, value, "ObjectKey4"); }
        }

        public UInt16 ObjectKey5
        {
            get { return _objectKey5; }
            set { SetValue(ref _objectKey5, value, "ObjectKey5"); }
        }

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
            DataClasses_Help.WriteValue(binaryWriter, _objectKey1);
            DataClasses_Help.WriteValue(binaryWriter, _objectKey2);
            DataClasses_Help.WriteValue(binaryWriter, _objectKey3);
            DataClasses_Help.WriteValue(binaryWriter, _objectKey4);
            DataClasses_Help.WriteValue(binaryWriter, _objectKey5);
            DataClasses_Help.WriteValue(binaryWriter, _identifierAddOn1);
            DataClasses_Help.WriteValue(binaryWriter, _identifierAddOn2);
            DataClasses_Help.WriteValue(binaryWriter, _connectionInfo);
            DataClasses_Help.WriteValue(binaryWriter, _globalModifiuersStr);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _objectKey1 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _objectKey2 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _objectKey3 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _objectKey4 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _objectKey5 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _identifierAddOn1 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _identifierAddOn2 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _connectionInfo = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _globalModifiuersStr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
