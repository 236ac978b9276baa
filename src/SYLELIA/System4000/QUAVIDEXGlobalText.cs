using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXGlobalTextList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXGlobalText : QuavidexDataBaseClass
    {
    }
}
