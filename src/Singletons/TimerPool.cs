namespace Singletons {
    using System;
    
    
    internal sealed class TimerPool {
        
        internal static string Call(ref DateTime date, string format) { return date.ToString(format); }
    }
}
