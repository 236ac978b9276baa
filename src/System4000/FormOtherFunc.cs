using System.Windows;

namespace System4000
{
    /// <summary>
    /// Window steps the configuration windows share.
    /// </summary>
    public static class FormOtherFunc
    {
        /// <summary>
        /// Closes the window; its Closed handler does the rest.
        /// </summary>
        public static void WindowClose(Window window)
        {
            window.Close();
        }

        /// <summary>
        /// The routing of a device as text: the router it is reached through, else empty.
        /// </summary>
        public static string GetCombineRoutingString(GlobalViewHelpClass.RoutingInfo routingInfo)
        {
            return routingInfo.IsActive ? routingInfo.TargetItem.DevName : string.Empty;
        }

        /// <summary>
        /// Marks the configuration window's item as having its configuration open or closed.
        /// </summary>
        public static void SetWindowOpen(ConfigurationWindow window, bool open)
        {
            window.CurrentItem.IsConfigOpen = open;
        }
    }
}
