namespace Singletons {
    using System.Collections;
    
    
    internal sealed class SharedHolder89 {
        
        internal static object Get(ref DictionaryEntry entry) { return entry.Key; }
    }
}
