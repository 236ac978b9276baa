namespace System4000.ServiceCommands
{

    /// <summary>
    /// Byte value carried in ring telegrams; only 0 to 3 are defined.
    /// </summary>
    public enum e_MESSAGE_DIRECTION : byte
    {
        TTYP_DIR0                   = 0,
        TTYP_DIR1                   = 1,
        TTYP_DIR2                   = 2,
        TTYP_DIR3                   = 3
    };

    /// <summary>
    /// Token-passing message types start at 1, so 0 is not a valid type.
    /// </summary>
    public enum e_MESSAGE_TYP : byte
    {
        TTYP_TOKEN                  = 1,    /* Uebergibt das Token */
        TTYP_TOK                    = 2,    /* Uebergabe des Tokens erfolgreich */
        TTYP_NAK                    = 3,    /* Uebergabe des Tokens fehlgeschlagen */
        TTYP_LIVE_REQUEST           = 4,    /* Anfrage ob Adresse im Ring vorhanden ist */
        TTYP_RING_MANAGEMENT        = 5,    /* Pointerlisten koennen nur von einem Geraet im Ring aktualisiert werden */
        TTYP_RESET                  = 6     /* RESET aller Geraete im Ring */
    };

    public enum e_RING_State : byte
    {
        /// <summary>
        /// The spelling AUFGEAUT is part of the member name and is kept as written wherever it is
        /// referenced.
        /// </summary>
        AUFGEAUT_NO = 0,
        AUFGEAUT_YES = 1,
    };
}
