namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder1093 {
        
        internal static QUAVIDEXTaste Call() { return new QUAVIDEXTaste(); }
    }
}
