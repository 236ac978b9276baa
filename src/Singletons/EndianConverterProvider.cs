namespace Singletons {
    using SYLELIA;
    
    
    internal sealed class EndianConverterProvider {
        
        /// <summary>
        /// Little-endian, the order the settings blocks are written in (QUAVIDEXAppKonfig).
        /// </summary>
        internal static EndianBitConverter Call() { return EndianBitConverter.Little; }
    }
}
