using System.Windows;

namespace System4000
{
    /// <summary>
    /// Window steps the configuration windows share.
    /// </summary>
    public static partial class FormOtherFunc
    {
        /// <summary>
        /// Closes the window; its Closed handler does the rest.
        /// </summary>
        public static void WindowClose(Window window)
        {
            window.Close();
        }
    }
}
