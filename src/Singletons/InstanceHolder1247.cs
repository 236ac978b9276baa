namespace Singletons {
    internal sealed class InstanceHolder1247 {
        
        /// <summary>
        /// The value as text (its ToString).
        /// </summary>
        internal static string Call<T>(ref T value) { return value.ToString(); }
        
        internal static string Get<T>(ref T value) { return Call(ref value); }
        
        internal static string Invoke<T>(ref T value) { return Call(ref value); }
        
        internal static string c9dc57f1eada42d8ddc24cb384e491d28<T>(ref T value) { return Call(ref value); }
    }
}
