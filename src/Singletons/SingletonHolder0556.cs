namespace Singletons {
    internal sealed class SingletonHolder0556 {
        
        /// <summary>
        /// The byte as decimal text.
        /// </summary>
        internal static string Call(ref byte value) { return value.ToString(); }
        
        internal static string Convert(ref byte value) { return Call(ref value); }
        
        internal static string c9dc57f1eada42d8ddc24cb384e491d28(ref byte value) { return Call(ref value); }
    }
}
