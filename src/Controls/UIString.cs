namespace Controls
{
    /// <summary>
    /// Texte der Eingangsverwaltung. Jeder Text wird unter seinem Namen in den Ressourcen von
    /// Controls gesucht; fehlt er dort, kommt der Name selbst zurueck.
    /// </summary>
    public static class UIString
    {
        private static string Get(string _name)
        {
            return Properties.Resources.ResourceManager.GetString(_name, Properties.Resources.Culture) ?? _name;
        }

        public static string str_inputconnected => Get(nameof(str_inputconnected));

        public static string str_warning => Get(nameof(str_warning));
    }
}
