namespace Singletons {
    using System.Net;
    using RestSharp;
    
    
    internal sealed class StaticHolder0752 {
        
        internal static HttpStatusCode Invoke(RestResponse response) { return response.StatusCode; }
    }
}
