using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXTriggerExclRelationList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXTriggerExclRelation : QUAVIDEXRelationRecord
    {
    }
}
