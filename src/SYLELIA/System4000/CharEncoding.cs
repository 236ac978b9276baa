namespace SYLELIA.System4000
{
    /// <summary>
    /// Fuer Texte: Zeichensatz in dem die Strings gespeichert sind (innerhalb C#-Programms aber in UTF-16)
    /// </summary>
    public enum CharEncoding : byte
    {
        /// <summary>
        /// The numeric values are stored in the one-byte encoding field, so existing entries must
        /// not be renumbered.
        /// </summary>
        [DisplayString("CHAR_ENC_ASCII_7BIT")]
        CHAR_ENC_ASCII_7BIT = 0,

        [DisplayString("CHAR_ENC_ISO8859_1")]
        CHAR_ENC_ISO8859_1 = 1,

        [DisplayString("CHAR_ENC_CP437")]
        CHAR_ENC_CP437 = 2
    }
}
