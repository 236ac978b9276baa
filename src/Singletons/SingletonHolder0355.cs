namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder0355 {
        
        /// <summary>
        /// The item the configuration window edits.
        /// </summary>
        internal static GlobalViewItem Call(ConfigurationWindow window) { return window.GlobalItem; }
        
        internal static GlobalViewItem Invoke(ConfigurationWindow window) { return Call(window); }
        
        internal static GlobalViewItem Get(ConfigurationWindow window) { return Call(window); }
        
        internal static GlobalViewItem Resolve(ConfigurationWindow window) { return Call(window); }
    }
}
