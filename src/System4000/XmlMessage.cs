using System.Globalization;

namespace System4000
{
    /// <summary>
    /// The language the module texts are shown in: the two-letter code of the program language.
    /// </summary>
    public static class XmlMessage
    {
        public static string Lang
        {
            get
            {
                CultureInfo culture = Properties.Language.Culture ?? CultureInfo.CurrentUICulture;
                return culture.TwoLetterISOLanguageName.ToUpper();
            }
        }
    }
}
