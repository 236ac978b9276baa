namespace Singletons {
    using System.Collections.Generic;
    
    
    internal sealed class ResourceCache {
        
        /// <summary>
        /// The files last fetched; empty until a fetch stores any.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, byte[]>> ResourceBlobs = new Dictionary<string, Dictionary<string, byte[]>>();
    }
}
