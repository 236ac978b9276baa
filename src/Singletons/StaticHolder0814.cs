namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class StaticHolder0814 {
        
        internal static T Invoke<T>(IEnumerator<T> enumerator) { return enumerator.Current; }
    }
}
