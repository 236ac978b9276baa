using System.Collections.Generic;
using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// Setting values with their translated texts, as the configuration window's combo boxes show them.
    /// </summary>
    public static class DataConverter
    {
        /// <summary>
        /// The parity settings of a serial interface with their display texts, ordered by value.
        /// </summary>
        public static Dictionary<SioParitaet, string> GetSioParitaetEnumTranslated()
        {
            return new EnumDisplayer(typeof(SioParitaet)).ToDictionary<SioParitaet>();
        }
    }
}
