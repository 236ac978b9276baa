/*
 * Casts an object to RemoteCertificateValidationCallback, the delegate type for TLS certificate
 * checks, and throws InvalidCastException on a mismatched type.
 */
namespace Singletons {
    using System.Net.Security;
    
    
    internal sealed class CertificateValidationCallbackCaster {
        
        internal static RemoteCertificateValidationCallback Cast(object value) {
            return ((RemoteCertificateValidationCallback)(value));
        }
    }
}
