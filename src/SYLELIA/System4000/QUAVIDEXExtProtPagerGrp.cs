using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXExtProtPagerGrpList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXExtProtPagerGrp : QUAVIDEXExtProtLineRecord
    {
        private string m_rule = "";

        [Browsable(false)]
        public UInt16 ExtProtPagerGrpID { get; set; }

        [Browsable(false)]
        public UInt16[] GS { get; set; } = new UInt16[0];

        public string rule
        {
            get { return m_rule; }
            set { SetText(ref m_rule, value, "rule"); }
        }
    }
}
