namespace Singletons {
    using System.Net;
    
    
    internal sealed class SharedHolder33 {
        
        internal static void Call(int connectionLimit) { ServicePointManager.DefaultConnectionLimit = connectionLimit; }
    }
}
