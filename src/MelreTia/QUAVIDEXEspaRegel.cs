using System;
using System.ComponentModel;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXEspaRegelList of FixHeaderClass. An ESPA rule with its rule data.
    /// </summary>
    [Serializable]
    public class QUAVIDEXEspaRegel : QUAVIDEXEspaLineRecord
    {
        [Browsable(false)]
        public RegelInfo_t[] RegelInfo { get; set; } = new RegelInfo_t[] { new RegelInfo_t() };
    }
}
