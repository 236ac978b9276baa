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

        /// <summary>
        /// Binds a record to the configuration image it is read from, as the records read from a
        /// configuration's tables are.
        /// </summary>
        public static void ByteArrayToStructure(QuavidexDataBaseClass _record, FixHeaderClass _header)
        {
            _record.BasisFixHeaderClass = _header;
        }
    }
}
