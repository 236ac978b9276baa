using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXFbfFilterList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXFbfFilter : QuavidexDataBaseClass
    {
    }
}
