namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class Holder1342 {
        
        internal static TValue Call<TKey, TValue>(ref KeyValuePair<TKey, TValue> pair) { return pair.Value; }
        
        internal static TValue Invoke<TKey, TValue>(ref KeyValuePair<TKey, TValue> pair) { return pair.Value; }
    }
}
