using System.Globalization;
using System.Threading;

namespace System4000
{
    /// <summary>
    /// Sets the language of the program's texts from the two-letter codes of App's languages.
    /// </summary>
    public static class Languages
    {
        /// <summary>
        /// The ISO 639-1 code of a program language code (the program writes DK, CZ, CN, SE, JP).
        /// </summary>
        public static string GetISOLanguageCode(string _languageCode)
        {
            switch (_languageCode.ToLower())
            {
                case "dk": return "da";
                case "cz": return "cs";
                case "cn": return "zh";
                case "se": return "sv";
                case "jp": return "ja";
                default: return _languageCode.ToLower();
            }
        }

        public static void SetLanguageCode(string _isoLanguageCode)
        {
            CultureInfo culture = new CultureInfo(_isoLanguageCode);
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Properties.Language.Culture = culture;
        }
    }
}
