using System;

namespace System4000
{
    public static class CommonData
    {
        /// <summary>
        /// The absolute folder of the running program, without a trailing separator.
        /// </summary>
        public static string ExecutingPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }
    }
}
