using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXAdditionalGrafikCharsetList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXAdditionalGrafikCharset : QuavidexDataBaseClass
    {
    }
}
