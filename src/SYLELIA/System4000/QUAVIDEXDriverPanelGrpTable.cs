using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXDriverPanelGrpTableList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXDriverPanelGrpTable : QuavidexDataBaseClass
    {
    }
}
