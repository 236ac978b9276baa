using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXAllTextStringsList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXAllTextStrings : QuavidexDataBaseClass
    {
        private string _definition = "";
        private string m_textLanguage = "";

        [Browsable(false)]
        public UInt16[] QUAVIDEXStrings { get; set; } = new UInt16[0];

        [Browsable(false)]
        public UInt16[] TextStrings { get; set; } = new UInt16[0];

        public string Definition
        {
            get { return _definition; }
            set { SetText(ref _definition, value, "Definition"); }
        }

        public string textLanguage
        {
            get { return m_textLanguage; }
            set { SetText(ref m_textLanguage, value, "textLanguage"); }
        }
    }
}
