namespace Singletons {
    using System.Collections;
    using System.Linq;
    
    
    internal sealed class Holder112 {
        
        /// <summary>
        /// Number of elements; 0 for null.
        /// </summary>
        internal static int Get(IEnumerable source) { return source == null ? 0 : source.Cast<object>().Count(); }
    }
}
