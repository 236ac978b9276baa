using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXNfcTagList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXNfcTag : QuavidexDataBaseClass
    {
        /// <summary>
        /// The function an NFC tag starts; the values come from the configuration constants.
        /// </summary>
        public enum QUAVIDEXNfcTag_FbfFunctionEnum : byte
        {
        }
    }
}
