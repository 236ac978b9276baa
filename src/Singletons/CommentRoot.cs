namespace Singletons {
    using System;
    
    
    internal sealed class CommentRoot {
        
        internal static void Invoke(IDisposable disposable) { disposable.Dispose(); }
    }
}
