using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXSettingsRuleRelationList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXSettingsRuleRelation : QUAVIDEXRelationRecord
    {
    }
}
