namespace Singletons {
    using System.Collections.Generic;
    using System.Linq;
    
    
    internal sealed class SharedHolder1134 {
        
        internal static IEnumerable<int> Call(int start, int count) { return Enumerable.Range(start, count); }
        
        internal static IEnumerable<int> Get(int start, int count) { return Enumerable.Range(start, count); }
        
        internal static IEnumerable<int> Invoke(int start, int count) { return Enumerable.Range(start, count); }
        
        internal static IEnumerable<int> c9dc57f1eada42d8ddc24cb384e491d28(int start, int count) { return Enumerable.Range(start, count); }
    }
}
