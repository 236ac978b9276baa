namespace Singletons {
    using System.Text;
    
    
    internal sealed class SharedHolder1104 {
        
        internal static string Invoke(Encoding encoding, byte[] bytes) { return encoding.GetString(bytes); }
    }
}
