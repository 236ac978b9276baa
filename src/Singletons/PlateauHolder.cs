namespace Singletons {
    using System;
    using RestSharp;
    
    
    internal sealed class PlateauHolder {
        
        internal static void Invoke(RestClientOptions options, int milliseconds) { options.Timeout = TimeSpan.FromMilliseconds(milliseconds); }
    }
}
