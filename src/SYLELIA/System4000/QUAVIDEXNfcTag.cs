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

        private QUAVIDEXNfcTag_FbfFunctionEnum _fbfFunctionType;

        /// <summary>
        /// The function the tag starts (set by the keyboard data set conversion).
        /// </summary>
        // The enum declares no names, so the value stays out of the XML serialization.
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public QUAVIDEXNfcTag_FbfFunctionEnum FbfFunctionType
        {
            get { return _fbfFunctionType; }
            set { SetValue(ref _fbfFunctionType, value, "FbfFunctionType"); }
        }
    }
}
