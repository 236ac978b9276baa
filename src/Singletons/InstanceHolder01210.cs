namespace Singletons {
    using System.IO;
    
    
    internal sealed class InstanceHolder01210 {
        
        internal static int Invoke(Stream stream, byte[] buffer, int offset, int count) { return stream.Read(buffer, offset, count); }
    }
}
