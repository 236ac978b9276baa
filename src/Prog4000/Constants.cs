namespace Prog4000
{
    /// <summary>
    /// Separators of the program's text exports.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The column separator of the event-memory CSV files.
        /// </summary>
        public const string TabNew = "\t";
    }

    /// <summary>
    /// The IP log, one of the CSV files the event memory is written to.
    /// </summary>
    public static class cIpLog
    {
        /// <summary>
        /// The IP log's file; null until a log file is chosen.
        /// </summary>
        public static string npath;
    }
}
