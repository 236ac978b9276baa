using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXSettingsExclRelationList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXSettingsExclRelation : QUAVIDEXRelationRecord
    {
    }
}
