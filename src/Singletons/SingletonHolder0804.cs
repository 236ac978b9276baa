namespace Singletons {
    using System.Text;
    
    
    internal sealed class SingletonHolder0804 {
        
        internal static Encoding Call() { return Encoding.ASCII; }
    }
}
