namespace Singletons {
    using System.Text;
    
    
    internal sealed class SingletonHolder0566 {
        
        internal static Encoding Call() { return Encoding.UTF8; }
    }
}
