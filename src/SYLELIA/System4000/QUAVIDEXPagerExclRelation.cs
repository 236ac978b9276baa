using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXPagerExclRelationList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXPagerExclRelation : QUAVIDEXPagerRelationRecord
    {
    }
}
