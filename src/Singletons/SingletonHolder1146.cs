namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class SingletonHolder1146 {
        
        internal static TKey Call<TKey, TValue>(ref KeyValuePair<TKey, TValue> pair) { return pair.Key; }
        
        internal static TKey Invoke<TKey, TValue>(ref KeyValuePair<TKey, TValue> pair) { return pair.Key; }
    }
}
