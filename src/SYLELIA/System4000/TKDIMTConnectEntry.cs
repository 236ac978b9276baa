using System;

namespace SYLELIA.System4000
{
    [Serializable]
    public partial class TKDIMTConnectEntry
    {
    }
}
