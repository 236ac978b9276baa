namespace System4000
{
    /// <summary>
    /// Message boxes with the program's button texts.
    /// </summary>
    public static class LocalizeWindowsMessageBox
    {
        /// <summary>
        /// A new dialog; its constructor takes the OK, Yes, No and Cancel texts from the language
        /// table.
        /// </summary>
        public static MessageBoxSystem4000 Localize()
        {
            return new MessageBoxSystem4000();
        }
    }
}
