namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder0763 {
        
        internal static QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum Get(QUAVIDEXSio sio) { return sio.ProtType; }
        
        internal static QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum Invoke(QUAVIDEXSio sio) { return sio.ProtType; }
    }
}
