namespace Singletons {
    using System;
    using System.Windows.Threading;
    
    
    internal sealed class EmptyHolder134 {
        
        internal static void Get(DispatcherTimer timer, TimeSpan interval) { timer.Interval = interval; }
    }
}
