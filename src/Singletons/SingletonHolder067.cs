namespace Singletons {
    using System;
    
    
    internal sealed class SingletonHolder067 {
        
        internal static string Apply(Exception exception) { return exception.Message; }
        
        internal static string Invoke(Exception exception) { return exception.Message; }
    }
}
