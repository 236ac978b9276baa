namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class SingletonHolder0578 {
        
        internal static void Invoke(Dictionary<string, Dictionary<string, byte[]>> dictionary, string key, Dictionary<string, byte[]> value) { dictionary.Add(key, value); }
    }
}
