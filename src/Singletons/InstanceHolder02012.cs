namespace Singletons {
    using RestSharp;
    
    
    internal sealed class InstanceHolder02012 {
        
        internal static void Call(RestRequest request, string name, string value, bool encode) { request.AddParameter(name, value, encode); }
    }
}
