using System;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXTriggerRelation_QList of FixHeaderClass. Text key to an inclusive rule line.
    /// </summary>
    [Serializable]
    public class QUAVIDEXTriggerRelation_Q : QUAVIDEXRelationRecord
    {
    }
}
