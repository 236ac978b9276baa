namespace Singletons {
    using System.Security.Cryptography;
    
    
    internal sealed class SingletonHolder1084 {
        
        internal static SHA256 Call() { return SHA256.Create(); }
    }
}
