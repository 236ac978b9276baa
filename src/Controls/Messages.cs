namespace Controls
{
    /// <summary>
    /// Meldungstexte nach Nummer. Ein Text wird unter seiner Nummer in den Ressourcen von Controls
    /// gesucht; fehlt er dort, kommt die Nummer als Text zurueck.
    /// </summary>
    public static class Messages
    {
        public sealed class MessageTable
        {
            public string this[int _id]
            {
                get
                {
                    string key = _id.ToString();
                    return Properties.Resources.ResourceManager.GetString(key, Properties.Resources.Culture) ?? key;
                }
            }
        }

        public static readonly MessageTable LocStr_Messages = new MessageTable();
    }
}
