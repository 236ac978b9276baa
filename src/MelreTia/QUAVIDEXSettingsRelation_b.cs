using System;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXSettingsRelation_bList of FixHeaderClass. Output settings to an inclusive rule line.
    /// </summary>
    [Serializable]
    public class QUAVIDEXSettingsRelation_b : QUAVIDEXRelationRecord
    {
    }
}
