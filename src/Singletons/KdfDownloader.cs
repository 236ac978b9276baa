namespace Singletons {
    using System.Collections.Generic;
    using System.Windows;
    using System4000;


    internal sealed class KdfDownloader {

        /// <summary>
        /// Reads the KDF of every selected item from its device, one KDF window after the other.
        /// </summary>
        internal static void Download(GlobalView view) {
            List<GlobalViewItem> items = GlobalView.GetSelectedItems(view, false);
            foreach (GlobalViewItem item in items) {
                new KDFWindow(item, KDFWindow.LoadAutomaticState.READ_KDF, items.Count) { Owner = Window.GetWindow(view) }.ShowDialog();
            }
        }
    }
}
