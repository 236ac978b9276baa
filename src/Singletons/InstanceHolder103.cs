namespace Singletons {
    internal sealed class InstanceHolder103 {
        
        /// <summary>
        /// The bytes of the last downloaded file; null until set.
        /// </summary>
        internal static byte[] CachedBytes;
    }
}
