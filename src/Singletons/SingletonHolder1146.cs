namespace Singletons {
    using System.Collections.Generic;
    using System4000;
    
    
    internal sealed class SingletonHolder1146 {
        
        /// <summary>
        /// The variant of a variant entry.
        /// </summary>
        internal static VarianteProvider Call(ref KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) { return entry.Key; }
        
        internal static VarianteProvider Invoke(ref KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) { return Call(ref entry); }
    }
}
