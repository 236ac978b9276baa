namespace System4000.Services
{
    /// <summary>
    /// Timing of the startup progress (OpenInfoWindow): how long the start takes and how far each
    /// update moves the bar; 0 until set.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// The duration of the start in seconds (the bar's maximum is this times 1000).
        /// </summary>
        public static int SwitchOnDuration { get; set; }

        /// <summary>
        /// The time one update of the bar stands for, in milliseconds.
        /// </summary>
        public static int IntervalStartup { get; set; }
    }
}
