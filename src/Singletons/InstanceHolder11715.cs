namespace Singletons {
    using RestSharp;
    
    
    internal sealed class InstanceHolder11715 {
        
        internal static RestResponse Call(RestClient client, RestRequest request) { return client.Execute(request); }
    }
}
