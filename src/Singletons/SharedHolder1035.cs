namespace Singletons {
    using System.Collections;
    
    
    internal sealed class SharedHolder1035 {
        
        /// <summary>
        /// Moves the enumerator to the next data set.
        /// </summary>
        internal static bool Invoke(IEnumerator enumerator) { return enumerator.MoveNext(); }
    }
}
