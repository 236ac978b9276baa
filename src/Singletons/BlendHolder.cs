namespace Singletons {
    using System.Windows;
    using System4000;


    internal sealed class BlendHolder {

        /// <summary>
        /// Whether the item is shown (eingeblendet) on the view.
        /// </summary>
        internal static Visibility GetBlend(GlobalViewItem item) { return item.Visibility; }
    }
}
