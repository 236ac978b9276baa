namespace SYLELIA
{
    /// <summary>
    /// This selects the byte order used by the endian reader, writer and converter.
    /// </summary>
    public enum Endianness
    {
        /// <summary>
        /// Daten are in little-endian number format. 
        /// </summary>
        LittleEndian,

        /// <summary>
        /// Daten are in big-endian number format. 
        /// </summary>
        BigEndian
    }
}
