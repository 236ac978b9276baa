using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings block of the PRAENITEO protocol in QUAVIDEXAppKonfig.
    /// Bytes after the known members are kept and written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_PRAENITEO : KonfigDataBlock
    {
    }
}
