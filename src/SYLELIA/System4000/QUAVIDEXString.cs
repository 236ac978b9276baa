using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXStringList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXString : QuavidexDataBaseClass
    {
        private string m_textLanguage = "";

        public string textLanguage
        {
            get { return m_textLanguage; }
            set { SetText(ref m_textLanguage, value, "textLanguage"); }
        }

        [Browsable(false)]
        public byte[] textString { get; set; } = new byte[0];
    }
}
