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
        /// current culture writes them. Where the resources hold no format text (null), the values
        /// are given one after another, as Language._ gives the key where it holds no text.
        /// </summary>
        public static string LocalizedFormat(this string format, params object[] args)
        {
            if (format == null)
            {
                return string.Join(" ", args);
            }
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }
    }
}
