namespace Singletons {
    using System.Collections.Generic;
    using SYLELIA.System4000;
    
    
    internal static class SioParitaetKeyValueConversions {
        
        /// <summary>
        /// A parity list entry (parity and its text) from a selected item.
        /// </summary>
        internal static KeyValuePair<SioParitaet, string> UnboxToSioParitaetKeyValue(object item) { return (KeyValuePair<SioParitaet, string>)item; }
    }
}
