using System4000.Properties;

namespace System4000
{
    /// <summary>
    /// Texts of the Language resources by their resource name.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// The text stored under key in the current language; the key itself when the resources
        /// hold no such text.
        /// </summary>
        public static string GetResource_String(string key)
        {
            return Language._(key);
        }
    }
}
