using System.Collections.Generic;

namespace HeatshrinkDotNet
{
    public static class ListExtensions
    {
        /// <summary>
        /// Appends the bytes to the list.
        /// </summary>
        public static void Combine(this IList<byte> list, byte[] bytes)
        {
            foreach (byte b in bytes)
            {
                list.Add(b);
            }
        }
    }
}
