namespace SYLELIA.System4000
{
    public static class Utilities
    {
        /// <summary>
        /// The message with its placeholders ({0}, {1}, ...) replaced by the values.
        /// </summary>
        public static string ReplacePlaceholders(string text, params object[] values)
        {
            return string.Format(text, values);
        }
    }
}
