namespace System4000.Properties {
    public partial class Language {

        /// <summary>
        /// The text in the current language for a text given in the source; the text itself where
        /// the language table holds none for it.
        /// </summary>
        public static string _(string _text) {
            return ResourceManager.GetString(_text, resourceCulture) ?? _text;
        }
    }
}
