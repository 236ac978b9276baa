namespace Singletons {
    using System.Net.Security;
    using RestSharp;
    
    
    internal sealed class Holder1262 {
        
        internal static void Invoke(RestClientOptions options, RemoteCertificateValidationCallback callback) { options.RemoteCertificateValidationCallback = callback; }
    }
}
