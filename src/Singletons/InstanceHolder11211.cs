namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class InstanceHolder11211 {
        
        internal static Dictionary<string, byte[]> Invoke(Dictionary<string, Dictionary<string, byte[]>> dictionary, string key) { return dictionary[key]; }
    }
}
