namespace Singletons {
    using System;
    
    
    internal sealed class CommentRoot {
        
        /// <summary>
        /// Releases the enumerator.
        /// </summary>
        internal static void Invoke(IDisposable enumerator) { enumerator.Dispose(); }
    }
}
