using System;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXPagerRelation_NList of FixHeaderClass. Pager to an inclusive rule line.
    /// </summary>
    [Serializable]
    public class QUAVIDEXPagerRelation_N : QUAVIDEXPagerRelationRecord
    {
    }
}
