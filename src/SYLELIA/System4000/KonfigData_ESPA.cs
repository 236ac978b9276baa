using System;
using System.ComponentModel;
using System.IO;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings block of the ESPA protocols (ESPA, ESPA profile) in QUAVIDEXAppKonfig.
    /// Bytes after the known members are kept and written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_ESPA : KonfigDataIfaceBlock
    {
        /// <summary>
        /// One entry per interface; entries left null are written as zeros.
        /// </summary>
        public ExtProtIfaceKonfig_t[] m_ESPA = new ExtProtIfaceKonfig_t[4];

        protected override ExtProtIfaceKonfig_t[] Interfaces
        {
            get { return m_ESPA; }
        }

        /// <summary>
        /// The number of bytes the block takes when written.
        /// </summary>
        public int GetElementMemorySize()
        {
            MemoryStream ms = new MemoryStream();
            Export(new EndianBinaryWriter(EndianBitConverter.Little, ms));
            return (int)ms.Length;
        }
    }
}
