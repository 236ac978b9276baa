namespace Singletons {
    using System4000;
    
    
    internal sealed class RoutingFlagCheck {
        
        /// <summary>
        /// True when the item is reached through another device.
        /// </summary>
        internal static bool Invoke(GlobalViewHelpClass.RoutingInfo routingInfo) { return routingInfo.IsActive; }
    }
}
