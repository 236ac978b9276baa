namespace Singletons {
    using System.Collections;
    
    
    internal sealed class InstanceHolder11611 {
        
        internal static int Invoke(ICollection collection) { return collection.Count; }
        
        internal static int ccbe6c0b6b3ad96a9f5a30d2c58368207(ICollection collection) { return collection.Count; }
    }
}
