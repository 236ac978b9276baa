namespace Singletons {
    using RestSharp;
    
    
    internal sealed class WorkerThreads {
        
        internal static void Invoke(RestRequest request, Method method) { request.Method = method; }
    }
}
