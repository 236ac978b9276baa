namespace Singletons {
    using System.Collections;
    
    
    internal sealed class SingletonHolder302 {
        
        internal static object Get(ref DictionaryEntry entry) { return entry.Value; }
    }
}
