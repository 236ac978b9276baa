namespace Singletons {
    using System.Threading;
    using System.Threading.Tasks;
    using RestSharp;
    
    
    internal sealed class InstanceHolder06714 {
        
        internal static Task<RestResponse> Invoke(RestClient client, RestRequest request, CancellationToken cancellationToken) { return client.ExecuteAsync(request, cancellationToken); }
    }
}
