using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Wandelt zwischen dem Eingangsdatensatz eines Eingangselements und dem QUAVIDEX-Datensatz
    /// (TKDIMTIn) der Import-/Exportlisten. Beide Seiten sind derselbe Datensatztyp, das Element
    /// haelt den Datensatz unveraendert.
    /// </summary>
    public static class WELVIRELParser
    {
        public static TKDIMTIn ToCallerIn(TKDIMTIn _input)
        {
            return _input;
        }

        public static TKDIMTIn ToQUAVIDEX_WELVIREL_In(TKDIMTIn _callerin)
        {
            return _callerin;
        }
    }
}
