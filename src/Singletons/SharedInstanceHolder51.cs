namespace Singletons {
    using System4000;


    internal sealed class SharedInstanceHolder51 {

        /// <summary>
        /// The opacity the item is drawn with.
        /// </summary>
        internal static double GetValue(GlobalViewItem item) { return item.Opacity; }
    }
}
