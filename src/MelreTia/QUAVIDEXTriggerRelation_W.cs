using System;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXTriggerRelation_WList of FixHeaderClass. Text key to an exclusive rule line.
    /// </summary>
    [Serializable]
    public class QUAVIDEXTriggerRelation_W : QUAVIDEXRelationRecord
    {
    }
}
