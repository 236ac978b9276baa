namespace Singletons {
    using RestSharp;
    
    
    internal sealed class SingletonHolder543 {
        
        internal static RestRequest Call() { return new RestRequest(); }
    }
}
