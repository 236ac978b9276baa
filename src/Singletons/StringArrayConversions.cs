namespace Singletons {
    internal sealed class StringArrayConversions {
        
        /// <summary>
        /// Elements start as null; a negative length throws OverflowException.
        /// </summary>
        internal static string[] NewArrayOfString(int length) {
            return new string[length];
        }
    }
}
