namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class InstanceHolder0373 {
        
        internal static IEnumerable<T> Call<T>(List<T> list) { return list; }
    }
}
