namespace System4000 {
    /// <summary>
    /// Byte helpers of the ETHR3 (CALROVAN) module window.
    /// </summary>
    internal static partial class Ethr3Help {
        /// <summary>
        /// Reverses the byte order of the array in place.
        /// </summary>
        public static void SwapBytes(byte[] _bytes) {
            System.Array.Reverse(_bytes);
        }

        /// <summary>
        /// Length of the customer data read from the header of the CALROVAN image.
        /// </summary>
        public static bool TryGetDataLength(byte[] _headerData, out uint _dataLength) {
            return CALROVAN.KDFHelpClass.GetKDFLength(_headerData, out _dataLength);
        }
    }
}
