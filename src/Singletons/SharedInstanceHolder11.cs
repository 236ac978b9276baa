namespace Singletons {
    using SYLELIA;
    using SYLELIA.System4000;
    
    
    internal sealed class SharedInstanceHolder11 {
        
        /// <summary>
        /// Reads the settings block from the reader; length counts down the bytes consumed.
        /// </summary>
        internal static void Invoke(KonfigData_PRINTER settings, EndianBinaryReader reader, ref uint length) { settings.Import(reader, ref length); }
    }
}
