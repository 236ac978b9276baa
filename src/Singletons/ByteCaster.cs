namespace Singletons {
    internal sealed class ByteCaster {
        
        /// <summary>
        /// The value converted to a byte; values outside 0 to 255 throw OverflowException.
        /// </summary>
        internal static byte ToByte(object value) {
            return System.Convert.ToByte(value);
        }
    }
}
