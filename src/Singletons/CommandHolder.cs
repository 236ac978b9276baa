namespace Singletons {
    using System;
    
    
    internal sealed class CommandHolder {
        
        internal static Uri Invoke(string uriString, UriKind uriKind) { return new Uri(uriString, uriKind); }
        
        internal static Uri c9dc57f1eada42d8ddc24cb384e491d28(string uriString, UriKind uriKind) { return Invoke(uriString, uriKind); }
    }
}
