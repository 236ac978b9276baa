namespace System4000
{
    /// <summary>
    /// How the links of the global view are shown. The defaults match what a link starts with:
    /// fully opaque (as the items), its information and colour display hidden.
    /// </summary>
    public class AppConfiguration
    {
        private static readonly AppConfiguration instance = new AppConfiguration();

        public static AppConfiguration GetInstance()
        {
            return instance;
        }

        public double LinkOpacity_Default { get; set; } = 1.0;

        public double LinkOpacity_Selected { get; set; } = 1.0;

        /// <summary>
        /// Whether each link shows its information display.
        /// </summary>
        public bool IsLinkInformationDisplay { get; set; }

        /// <summary>
        /// Whether each link shows its information handle.
        /// </summary>
        public bool IsLinkInformationHandleDisplay { get; set; }

        /// <summary>
        /// Whether the links show their colour (traffic light) information.
        /// </summary>
        public bool IsLinkColorInformationDisplay { get; set; }

        /// <summary>
        /// How long a redraw of the links may wait for the dispatcher; -1 waits as long as it
        /// takes.
        /// </summary>
        public int LinkIconUpdateMilliSec { get; set; } = -1;
    }
}
