namespace Singletons {
    internal sealed class StaticHolder0125 {
        
        internal static ushort c9dc57f1eada42d8ddc24cb384e491d28(ushort value) { return value; }
    }
}
