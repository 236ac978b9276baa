namespace Singletons {
    using RestSharp;
    
    
    internal sealed class SharedHolder100 {
        
        internal static void Call(RestRequest request, string name, string value) { request.AddHeader(name, value); }
    }
}
