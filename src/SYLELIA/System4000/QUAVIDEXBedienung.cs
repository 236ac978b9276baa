using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXBedienungList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXBedienung : QuavidexDataBaseClass
    {
        private DeviceType _deviceType;
        private string _text = "";

        /// <summary>
        /// As for an LED: the operation's text (set from the keyboard data set).
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { SetText(ref _text, value, "Text"); }
        }

        /// <summary>
        /// The kind of device the operation belongs to (set from the keyboard data set).
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DeviceType DeviceType
        {
            get { return Declared(_deviceType); }
            set { SetValue(ref _deviceType, value, "DeviceType"); }
        }

        /// <summary>
        /// The objects an operation acts from and the objects it acts on.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ObjektInfo_t[] SourceObjects { get; set; } = new ObjektInfo_t[] { new ObjektInfo_t() };

        [System.ComponentModel.Browsable(false)]
        public ObjektInfo_t[] TargetObjects { get; set; } = new ObjektInfo_t[] { new ObjektInfo_t() };

        /// <summary>
        /// The record holds its one source and one target object (the ones the keyboard data set
        /// conversions fill).
        /// </summary>
        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_deviceType);
            WriteText(binaryWriter, _text);
            WriteObjektInfo(binaryWriter, SourceObjects[0]);
            WriteObjektInfo(binaryWriter, TargetObjects[0]);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _deviceType = (DeviceType)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _text = ReadText(br, ref lenght);
            SourceObjects = new ObjektInfo_t[] { ReadObjektInfo(br, ref lenght) };
            TargetObjects = new ObjektInfo_t[] { ReadObjektInfo(br, ref lenght) };
        }
    }
}
