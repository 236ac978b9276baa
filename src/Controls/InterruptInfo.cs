using System;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Filter eines Interrupt-Eingangs: Gruppe, Zentrale, Bereich, Melder, Meldercode und Legende;
    /// ein gesetztes ignore-Flag laesst das Feld beim Vergleich aus ("-" in der KDF-Datei).
    /// </summary>
    [Serializable]
    public class InterruptInfo
    {
        public string Gruppe = "";
        public string Zentrale = "";
        public string Bereich = "";
        public string Melder = "";
        public string Legende = "";
        public codesEnumWELVIREL eMelderCodeVal;
        public bool ignoreGruppe;
        public bool ignoreZentrale;
        public bool ignoreBereich;
        public bool ignoreMelder;
        public bool ignoreMelderCode;
        public bool ignoreLegende;
    }
}
