namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class InstanceHolder0047 {
        
        internal static TKey Call<TKey, TValue>(ref KeyValuePair<TKey, TValue> pair) { return pair.Key; }
    }
}
