namespace Singletons {
    using System.Net.Security;
    
    
    internal sealed class ClientOptionSource {
        
        /// <summary>
        /// Accepts a server certificate only when it has no policy errors.
        /// </summary>
        internal static RemoteCertificateValidationCallback Call() { return (sender, certificate, chain, errors) => errors == SslPolicyErrors.None; }
    }
}
