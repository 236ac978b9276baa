using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXPagerRuleRelationList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXPagerRuleRelation : QUAVIDEXPagerRelationRecord
    {
    }
}
