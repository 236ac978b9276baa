namespace Singletons {
    using System.Net;
    
    
    internal sealed class StaticHolder1033 {
        
        internal static void Call(bool expect100Continue) { ServicePointManager.Expect100Continue = expect100Continue; }
    }
}
