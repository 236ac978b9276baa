namespace Singletons {
    using System.Text;
    
    
    internal sealed class SharedHolder0334 {
        
        internal static byte[] Invoke(Encoding encoding, string text) { return encoding.GetBytes(text); }
    }
}
