namespace Singletons {
    using System.Text;
    
    
    internal sealed class SingletonHolder0966 {
        
        internal static Encoding c9dc57f1eada42d8ddc24cb384e491d28(int codePage) { return Encoding.GetEncoding(codePage); }
    }
}
