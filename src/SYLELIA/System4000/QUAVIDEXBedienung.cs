using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXBedienungList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXBedienung : QuavidexDataBaseClass
    {
    }
}
