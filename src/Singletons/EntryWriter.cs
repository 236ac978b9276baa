namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class EntryWriter {
        
        internal static void Invoke(Dictionary<string, byte[]> entries, string key, byte[] value) { entries[key] = value; }
    }
}
