namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class Holder011 {
        
        internal static QUAVIDEXBedienung Call() { return new QUAVIDEXBedienung(); }
    }
}
