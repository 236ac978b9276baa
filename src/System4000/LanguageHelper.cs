namespace System4000
{
    /// <summary>
    /// Texts by translation token; the token's name is the resource name.
    /// </summary>
    public static class LanguageHelper
    {
        public enum TranslationToken
        {
            AllFilesFileMaskFileDescription
        }

        public static string GetTranslation(TranslationToken token)
        {
            return Util.GetResource_String(token.ToString());
        }
    }
}
