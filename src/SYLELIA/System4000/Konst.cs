using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Device identifiers of the external protocols. Their values are not part of the source and
    /// stay unset.
    /// </summary>
    public static class Konst
    {
        public static readonly Int32 EXTPROT_DEVICE_KENNUNG_ESPA_SCHLEUDER;
    }
}
