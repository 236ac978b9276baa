namespace SYLELIA.System4000.Utility
{
    public static class StringUtility
    {
        /// <summary>
        /// Ordinal comparison; two nulls are equal.
        /// </summary>
        public static new bool Equals(string _a, string _b)
        {
            return string.Equals(_a, _b);
        }

        /// <summary>
        /// The text itself, or _default where it is null.
        /// </summary>
        public static string OrDefault(this string _value, string _default)
        {
            return _value ?? _default;
        }
    }
}
