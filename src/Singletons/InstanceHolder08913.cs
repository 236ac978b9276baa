namespace Singletons {
    using System4000;
    
    
    internal sealed class InstanceHolder08913 {
        
        /// <summary>
        /// The item's device address.
        /// </summary>
        internal static byte Invoke(GlobalViewItem item) { return item.DevAdr; }
        
        internal static byte Get(GlobalViewItem item) { return Invoke(item); }
        
        internal static byte Apply(GlobalViewItem item) { return Invoke(item); }
        
        internal static byte ccbe6c0b6b3ad96a9f5a30d2c58368207(GlobalViewItem item) { return Invoke(item); }
    }
}
