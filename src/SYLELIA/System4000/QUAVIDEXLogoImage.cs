using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXLogoImageList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXLogoImage : QuavidexDataBaseClass
    {
        [Browsable(false)]
        public byte[] Image { get; set; }

        [Browsable(false)]
        public byte[] QUAVIDEX_Image { get; set; }
    }
}
