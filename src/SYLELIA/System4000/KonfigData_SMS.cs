using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings block of the SMS protocol in QUAVIDEXAppKonfig.
    /// Bytes after the known members are kept and written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_SMS : KonfigDataIfaceBlock
    {
        /// <summary>
        /// One entry per interface; entries left null are written as zeros.
        /// </summary>
        public ExtProtIfaceKonfig_t[] m_SMS = new ExtProtIfaceKonfig_t[4];

        protected override ExtProtIfaceKonfig_t[] Interfaces
        {
            get { return m_SMS; }
        }
    }
}
