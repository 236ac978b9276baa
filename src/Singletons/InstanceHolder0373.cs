namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class InstanceHolder0373 {
        
        /// <summary>
        /// The sorted data sets.
        /// </summary>
        internal static IEnumerable<T> Call<T>(List<T> list) { return list; }
    }
}
