namespace Singletons {
    using System.Collections.Generic;
    using System4000;
    
    
    internal sealed class Holder1342 {
        
        /// <summary>
        /// The protocols of a variant entry.
        /// </summary>
        internal static List<ProtocolProvider> Call(ref KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) { return entry.Value; }
        
        internal static List<ProtocolProvider> Invoke(ref KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) { return Call(ref entry); }
    }
}
