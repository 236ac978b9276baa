namespace Singletons {
    
    
    internal sealed class InstanceHolder1247 {
        
        internal static string Call(ref int value) { return value.ToString(); }
        
        internal static string Get(ref int value) { return value.ToString(); }
        
        internal static string Invoke(ref int value) { return value.ToString(); }
        
        internal static string c9dc57f1eada42d8ddc24cb384e491d28(ref int value) { return value.ToString(); }
    }
}
