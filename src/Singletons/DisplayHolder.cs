namespace Singletons {
    using RestSharp;
    
    
    internal sealed class DisplayHolder {
        
        internal static string Invoke(RestResponse response) { return response.Content; }
    }
}
