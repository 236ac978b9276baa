using System;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXPagerRelation_BList of FixHeaderClass. Pager to an exclusive rule line.
    /// </summary>
    [Serializable]
    public class QUAVIDEXPagerRelation_B : QUAVIDEXPagerRelationRecord
    {
    }
}
