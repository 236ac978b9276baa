using System;

namespace System4000
{
    /// <summary>
    /// A program fault shown to the user as a message instead of being thrown.
    /// </summary>
    public class NotReportedException : Exception
    {
        public enum ERROR_LEVEL
        {
            ERROR
        }
    }
}
