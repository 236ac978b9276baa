using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Common part of the object text records (QUAVIDEXObjText, QUAVIDEXNewObjText): the five
    /// object keys the record starts with; each record's own fields follow them.
    /// </summary>
    [Serializable]
    public abstract class QUAVIDEXObjectKeyRecord : QuavidexDataBaseClass
    {
        private UInt16 _objectKey1;
        private UInt16 _objectKey2;
        private UInt16 _objectKey3;
        private UInt16 _objectKey4;
        private UInt16 _objectKey5;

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

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _objectKey1);
            DataClasses_Help.WriteValue(binaryWriter, _objectKey2);
            DataClasses_Help.WriteValue(binaryWriter, _objectKey3);
            DataClasses_Help.WriteValue(binaryWriter, _objectKey4);
            DataClasses_Help.WriteValue(binaryWriter, _objectKey5);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _objectKey1 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _objectKey2 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _objectKey3 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _objectKey4 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _objectKey5 = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
