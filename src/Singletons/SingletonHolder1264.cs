namespace Singletons {
    using System4000;
    
    
    internal sealed class SingletonHolder1264 {
        
        /// <summary>
        /// A question box: its No button.
        /// </summary>
        internal static void Apply(MessageBoxSystem4000 box, bool show) { box.ShowNoButton = show; }
        
        internal static void Invoke(MessageBoxSystem4000 box, bool show) { box.ShowNoButton = show; }
        
        internal static void SetFlag(MessageBoxSystem4000 box, bool show) { box.ShowNoButton = show; }
    }
}
