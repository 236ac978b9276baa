namespace System4000
{
    /// <summary>
    /// Texte in der Sprache des Programms: der Eintrag aus Properties.Language, sonst der mitgegebene Text.
    /// </summary>
    public static class MultiLanguage
    {
        public static string Mundart(string _key, string _defaultText)
        {
            return Properties.Language.ResourceManager.GetString(_key, Properties.Language.Culture) ?? _defaultText;
        }
    }
}
