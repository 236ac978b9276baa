namespace Singletons {
    using SYLELIA;
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder0575 {
        
        /// <summary>
        /// Reads the settings block from the reader; length counts down the bytes consumed.
        /// </summary>
        internal static void Invoke(KonfigData_BAFF settings, EndianBinaryReader reader, ref uint length) { settings.Import(reader, ref length); }
    }
}
