using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXCmdFilterList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXCmdFilter : QuavidexDataBaseClass
    {
    }
}
