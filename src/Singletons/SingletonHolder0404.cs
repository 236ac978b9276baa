namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder0404 {
        
        /// <summary>
        /// Sets a serial interface's parity.
        /// </summary>
        internal static void Invoke(QUAVIDEXSio sio, SioParitaet parity) { sio.Com1Paritaet = parity; }
    }
}
