using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXString16List of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXString16 : QuavidexDataBaseClass
    {
    }
}
