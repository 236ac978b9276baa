namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class ServiceHolder0022 {
        
        /// <summary>
        /// Sets a serial interface's protocol type.
        /// </summary>
        internal static void Invoke(QUAVIDEXSio sio, QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum protType) { sio.ProtType = protType; }
    }
}
