using System.Text.RegularExpressions;

namespace Controls
{
    /// <summary>
    /// Hilfen fuer Konfigurationswerte.
    /// </summary>
    public static class Cfg
    {
        /// <summary>
        /// Der Zahlenteil eines Textes: die letzte Ziffernfolge, z.B. "IN_12" gibt "12". Ohne
        /// Ziffern ein leerer Text.
        /// </summary>
        public static string Val_NumberPart(string _text)
        {
            if (_text == null)
                return "";
            MatchCollection numbers = Regex.Matches(_text, "[0-9]+");
            return numbers.Count > 0 ? numbers[numbers.Count - 1].Value : "";
        }
    }
}
