using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXGrafikCharsetList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXGrafikCharset : QuavidexDataBaseClass
    {
        [Browsable(false)]
        public string FileName { get; set; }
    }
}
