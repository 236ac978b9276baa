namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class PageHolder2 {
        
        internal static IEnumerator<T> Invoke<T>(IEnumerable<T> items) { return items.GetEnumerator(); }
    }
}
