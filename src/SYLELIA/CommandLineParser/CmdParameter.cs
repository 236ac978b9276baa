namespace SYLELIA.CommandLineParser
{
    /// <summary>
    /// This structure represents a command-line parameter or flag.
    /// </summary>
    public struct CmdParameter
    {
        /// <summary>
        /// Name of the cmdparameter
        /// </summary>
        public string name;

        /// <summary>
        /// Value of the cmdparameter
        /// </summary>
        public string value;

        /// <summary>
        /// Sets name and value to empty strings.
        /// </summary>
        public void InitializeParams()
        {
            name = "";
            value = "";
        }
    }
}
