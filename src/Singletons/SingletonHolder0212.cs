namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder0212 {
        
        /// <summary>
        /// The device the item is reached through.
        /// </summary>
        internal static GlobalViewItem Invoke(GlobalViewHelpClass.RoutingInfo routingInfo) { return routingInfo.TargetItem; }
    }
}
