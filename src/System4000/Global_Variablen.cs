namespace System4000
{
    public static class Global_Variablen
    {
        /// <summary>
        /// Tooltip of a tree node for the value of its naming property: the value itself, the
        /// text for an empty value, or the text for a missing (null) value.
        /// </summary>
        public static string GetToolTippFromProperty(string _blankText, string _notFoundText, string _value)
        {
            if (_value == null)
            {
                return _notFoundText;
            }
            return _value.Length == 0 ? _blankText : _value;
        }
    }
}
