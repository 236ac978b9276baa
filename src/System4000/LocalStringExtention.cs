using System.Globalization;

namespace System4000
{
    /// <summary>
    /// Formatting of the program's resource texts.
    /// </summary>
    public static class LocalStringExtention
    {
        /// <summary>
        /// The format text with its placeholders filled in, numbers and dates written as the
        /// current culture writes them.
        /// </summary>
        public static string LocalizedFormat(this string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }
    }
}
