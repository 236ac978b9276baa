namespace MelreTia
{
    /// <summary>
    /// This is a distinct type from SYLELIA.Endianness, even though it has the same members.
    /// </summary>
    public enum Endianness
    {
        LittleEndian,

        BigEndian
    }
}
