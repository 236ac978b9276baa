namespace Singletons {
    using Controls;
    using System.Collections.Generic;
    using System4000;
    
    
    internal sealed class PluginRegistry {
        
        /// <summary>
        /// The item's WELVIREL connections.
        /// </summary>
        internal static List<ConnectEntry> Invoke(GlobalViewItem item) { return item.WELVIREL4000ConnectEntryList; }
    }
}
