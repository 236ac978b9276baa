using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXBedienungList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXBedienung : QuavidexDataBaseClass
    {
        /// <summary>
        /// The objects an operation acts from and the objects it acts on.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ObjektInfo_t[] SourceObjects { get; set; } = new ObjektInfo_t[] { new ObjektInfo_t() };

        [System.ComponentModel.Browsable(false)]
        public ObjektInfo_t[] TargetObjects { get; set; } = new ObjektInfo_t[] { new ObjektInfo_t() };
    }
}
