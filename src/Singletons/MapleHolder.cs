namespace Singletons {
    using System.Collections.Generic;
    using SYLELIA.System4000;
    
    
    internal sealed class MapleHolder {
        
        /// <summary>
        /// The parity of a parity list entry.
        /// </summary>
        internal static SioParitaet Invoke(ref KeyValuePair<SioParitaet, string> entry) { return entry.Key; }
    }
}
