namespace Singletons {
    using System.Collections;
    
    
    internal sealed class SharedHolder1035 {
        
        internal static bool Invoke(IEnumerator enumerator) { return enumerator.MoveNext(); }
    }
}
