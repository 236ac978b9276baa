using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTConfList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTConf : QuavidexDataBaseClass
    {
    }
}
