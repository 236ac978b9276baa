namespace System4000
{
    /// <summary>
    /// Conversions between the program's int counters and the 16-bit fields of the KDF records.
    /// </summary>
    public static class BitShifting
    {
        /// <summary>
        /// The low 16 bits of the value (70000 gives 4464).
        /// </summary>
        public static ushort Get16FromU(ref int _value)
        {
            return (ushort)(_value & 0xFFFF);
        }

        public static int GetUFrom16(ushort _value)
        {
            return _value;
        }
    }
}
