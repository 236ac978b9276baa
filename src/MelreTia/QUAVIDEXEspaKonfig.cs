using System;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXEspaKonfigList of FixHeaderClass. The ESPA protocol of the device.
    /// </summary>
    [Serializable]
    public class QUAVIDEXEspaKonfig : QUAVIDEXProtocolRecord
    {
    }
}
