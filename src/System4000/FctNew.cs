using Singletons;

namespace System4000
{
    /// <summary>
    /// Text building of TextToKDF: a text with a string-pool text or another text appended.
    /// </summary>
    internal static class FctNew
    {
        /// <summary>
        /// The prefix of TextToKDF's log and message texts, the pool text its name carries.
        /// </summary>
        internal static readonly string c_Hex_021AD085 = ResourceStrings.Get(0x021AD085);

        internal static string Add(string text, int id)
        {
            return text + ResourceStrings.Get(id);
        }

        internal static string Add(string text, string more)
        {
            return text + more;
        }
    }
}
