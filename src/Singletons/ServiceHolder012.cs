namespace Singletons {
    using Controls;
    using SYLELIA.System4000;
    using System.Collections.Generic;
    
    
    internal sealed class ServiceHolder012 {
        
        /// <summary>
        /// The inputs of the connection.
        /// </summary>
        internal static List<TKDIMTIn> Invoke(ConnectEntry entry) { return entry.Inputs; }
    }
}
