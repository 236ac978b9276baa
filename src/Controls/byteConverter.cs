namespace Controls
{
    /// <summary>
    /// Reads the filter bytes of an interrupt record: each byte holds one character ("-" marks a
    /// field that is not filtered).
    /// </summary>
    internal static class byteConverter
    {
        internal static string TByteToChar(byte _value)
        {
            return ((char)_value).ToString();
        }
    }
}
