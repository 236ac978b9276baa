using System;
using System.ComponentModel;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXEspaPagerGrpList of FixHeaderClass. A pager group.
    /// </summary>
    [Serializable]
    public class QUAVIDEXEspaPagerGrp : QUAVIDEXEspaLineRecord
    {
        [Browsable(false)]
        public UInt16[] PagerGrpInfo { get; set; } = new UInt16[0];

        [Browsable(false)]
        public UInt16[] ruleData { get; set; } = new UInt16[0];
    }
}
