using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXEventFilterList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXEventFilter : QuavidexDataBaseClass
    {
        [Browsable(false)]
        public TObjekt[] m_TObjektKette { get; set; } = new TObjekt[] { new TObjekt() };

        [Browsable(false)]
        public TObjekt[] m_TObjektKette2 { get; set; } = new TObjekt[] { new TObjekt() };
    }
}
