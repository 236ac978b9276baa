namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class ServiceHolder0022 {
        
        internal static void Invoke(QUAVIDEXSio sio, QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum protType) { sio.ProtType = protType; }
    }
}
