namespace Singletons {
    using System.Text;
    
    
    internal sealed class TextDecoder {
        
        internal static string Invoke(Encoding encoding, byte[] bytes, int index, int count) { return encoding.GetString(bytes, index, count); }
    }
}
