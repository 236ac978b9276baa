namespace SYLELIA.System4000
{
    /// <summary>
    /// Conversions used by the record checksums.
    /// </summary>
    public static class DataClasses_Help_Core
    {
        /// <summary>
        /// A byte read from a stream (Stream.ReadByte) as a number to sum; the end-of-stream
        /// result -1 counts as 0.
        /// </summary>
        public static int SaveConvertFrom_ByteToInt(int value)
        {
            return value < 0 ? 0 : value;
        }
    }
}
