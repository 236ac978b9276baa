using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXTriggerRuleRelationList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXTriggerRuleRelation : QUAVIDEXRelationRecord
    {
    }
}
