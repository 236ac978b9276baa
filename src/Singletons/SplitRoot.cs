namespace Singletons {
    using System.Windows.Threading;
    
    
    internal sealed class SplitRoot {
        
        internal static void Get(DispatcherTimer timer) { timer.Start(); }
    }
}
