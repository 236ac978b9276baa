namespace SYLELIA.System4000
{
    /// <summary>
    /// Entries of the general parameter table (KDF Allgemein) that the device language uses.
    /// </summary>
    public enum DeviceLanguageModuls
    {
        /// <summary>
        /// Parameter 11: 0 is the standard language, n the additional language n.
        /// </summary>
        TKDPID11 = 11
    }
}
