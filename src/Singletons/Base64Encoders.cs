namespace Singletons {
    using System;
    
    
    internal sealed class Base64Encoders {
        
        internal static string Call(byte[] bytes) { return Convert.ToBase64String(bytes); }
        
        internal static string Invoke(byte[] bytes) { return Convert.ToBase64String(bytes); }
    }
}
