using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXDualTopologieList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXDualTopologie : QuavidexDataBaseClass
    {
    }
}
