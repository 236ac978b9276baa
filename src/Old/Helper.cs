using System;

namespace Old
{
    /// <summary>
    /// Hilfen fuer eingelesene Texte.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Der Wert des Enums T zu einem Text: sein Name (Gross-/Kleinschreibung egal) oder seine
        /// Zahl. Ein anderer Text wirft wie Enum.Parse.
        /// </summary>
        public static T GetEnumValueFromString<T>(string _text) where T : struct, Enum
        {
            return (T)Enum.Parse(typeof(T), _text.Trim(), true);
        }
    }
}
