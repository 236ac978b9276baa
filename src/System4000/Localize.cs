namespace System4000
{
    /// <summary>
    /// Texts by their localisation id.
    /// </summary>
    public static class Localize
    {
        public static string LID4NPTKD(string lid)
        {
            return Util.GetResource_String(lid);
        }
    }
}
