namespace Singletons {
    using System.IO;
    
    
    internal sealed class PipelineHolder {
        
        internal static long Invoke(Stream stream, long offset, SeekOrigin origin) { return stream.Seek(offset, origin); }
    }
}
