namespace Singletons {
    using System4000;


    internal sealed class InstanceHolder1366 {

        /// <summary>
        /// Marks the item's KDF window as open or closed.
        /// </summary>
        internal static void SetState(GlobalViewItem item, bool open) { item.KdfWindowOpen = open; }
    }
}
