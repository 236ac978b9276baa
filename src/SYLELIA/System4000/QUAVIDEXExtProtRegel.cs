using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXExtProtRegelList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXExtProtRegel : QUAVIDEXExtProtLineRecord
    {
        [Browsable(false)]
        public RegelInfo_t[] RegelInfo { get; set; } = new RegelInfo_t[] { new RegelInfo_t() };
    }
}
