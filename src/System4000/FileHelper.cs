using System.IO;

namespace System4000
{
    internal static class FileHelper
    {
        /// <summary>
        /// Whether the file holds no bytes.
        /// </summary>
        internal static bool IsFileEmpty(string path)
        {
            return new FileInfo(path).Length == 0;
        }
    }
}
