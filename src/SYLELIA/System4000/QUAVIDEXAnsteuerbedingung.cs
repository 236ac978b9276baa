using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXAnsteuerbedingungList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXAnsteuerbedingung : QuavidexDataBaseClass
    {
        private string _destinationDescription = "";
        private string _activationDescription = "";

        public string DestinationDescription
        {
            get { return _destinationDescription; }
            set { SetText(ref _destinationDescription, value, "DestinationDescription"); }
        }

        public string ActivationDescription
        {
            get { return _activationDescription; }
            set { SetText(ref _activationDescription, value, "ActivationDescription"); }
        }

        /// <summary>
        /// The objects that trigger the condition and the objects it drives.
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
            WriteText(binaryWriter, _destinationDescription);
            WriteText(binaryWriter, _activationDescription);
            WriteObjektInfo(binaryWriter, SourceObjects[0]);
            WriteObjektInfo(binaryWriter, TargetObjects[0]);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _destinationDescription = ReadText(br, ref lenght);
            _activationDescription = ReadText(br, ref lenght);
            SourceObjects = new ObjektInfo_t[] { ReadObjektInfo(br, ref lenght) };
            TargetObjects = new ObjektInfo_t[] { ReadObjektInfo(br, ref lenght) };
        }
    }
}
