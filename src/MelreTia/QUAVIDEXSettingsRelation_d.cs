using System;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXSettingsRelation_dList of FixHeaderClass. Output settings to an exclusive rule line.
    /// </summary>
    [Serializable]
    public class QUAVIDEXSettingsRelation_d : QUAVIDEXRelationRecord
    {
    }
}
