namespace System4000
{
    /// <summary>
    /// Texts of the ETHR3 window by their resource name.
    /// </summary>
    public static class Lang
    {
        public static string resString(string key)
        {
            return Util.GetResource_String(key);
        }
    }
}
