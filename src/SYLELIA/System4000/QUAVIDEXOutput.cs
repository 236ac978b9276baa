using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXOutputList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXOutput : QuavidexDataBaseClass
    {
        public enum QUAVIDEXOutput_OutputIDEnum : byte
        {
        }
    }
}
