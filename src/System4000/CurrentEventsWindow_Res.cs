namespace System4000
{
    using System4000.Properties;

    /// <summary>
    /// Texts of the current events window, from the program's resources.
    /// </summary>
    public static class CurrentEventsWindow_Res
    {
        public static string ChangesWorksheet => Resources.ResourceManager.GetString("ChangesWorksheet", Resources.Culture);
        public static string NoContents => Resources.ResourceManager.GetString("NoContents", Resources.Culture);
        public static string ContentsWorksheet => Resources.ResourceManager.GetString("ContentsWorksheet", Resources.Culture);
        public static string MakeAn204Todo => Resources.ResourceManager.GetString("MakeAn204Todo", Resources.Culture);
    }
}
