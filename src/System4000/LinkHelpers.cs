using System.Linq;
using System.Windows;

namespace System4000
{
    /// <summary>
    /// Works on all links of the global view at once.
    /// </summary>
    public static class LinkHelpers
    {
        /// <summary>
        /// Every link takes the anchor points of its linkers again.
        /// </summary>
        public static void CalculateAndEnableAllLinkAnchors()
        {
            GlobalView.GetInstance()?.Redraw_LinkPositions();
        }

        /// <summary>
        /// Shows or hides the information display of every link; a selected link keeps it shown
        /// while its handle is shown.
        /// </summary>
        public static void DisableEnableLinkInformationDisplay(bool _display, bool _handleDisplay)
        {
            GlobalView globalView = GlobalView.GetInstance();
            if (globalView == null)
                return;
            foreach (Link link in globalView.Children.OfType<Link>())
                link.HighlightConnection(_display || (_handleDisplay && link.IsSelect) ? Visibility.Visible : Visibility.Hidden);
        }

        /// <summary>
        /// With the flag set, every link shows its information display.
        /// </summary>
        public static void DisplayAllLinkInformationDisplayAdornerAndNoneOfTheOtherAdorners(bool _display)
        {
            GlobalView globalView = GlobalView.GetInstance();
            if (globalView == null || !_display)
                return;
            foreach (Link link in globalView.Children.OfType<Link>())
                link.HighlightConnection(Visibility.Visible);
        }
    }
}
