using System;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXAllgemeinList of FixHeaderClass. General settings: the protocol code.
    /// </summary>
    [Serializable]
    public class QUAVIDEXAllgemein : QUAVIDEXProtocolRecord
    {
    }
}
