namespace Singletons {
    using SYLELIA;
    
    
    internal sealed class EndianConverterProvider {
        
        /// <summary>
        /// The byte order of configuration images, as the KDF import reads them.
        /// </summary>
        internal static EndianBitConverter Call() { return EndianBitConverter.Little; }
    }
}
