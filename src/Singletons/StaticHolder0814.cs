namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class StaticHolder0814 {
        
        /// <summary>
        /// The enumerator's current data set.
        /// </summary>
        internal static T Invoke<T>(IEnumerator<T> enumerator) { return enumerator.Current; }
    }
}
