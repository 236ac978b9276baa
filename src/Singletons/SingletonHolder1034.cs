namespace Singletons {
    using System.Collections.Generic;
    using System.Windows;
    using System4000;


    internal sealed class SingletonHolder1034 {

        /// <summary>
        /// Writes the KDF of every selected item (with onlyVisible only those shown) to its device,
        /// one KDF window after the other; with automatic the windows start the write themselves.
        /// </summary>
        internal static void Upload(GlobalView view, bool onlyVisible, bool automatic) {
            List<GlobalViewItem> items = GlobalView.GetSelectedItems(view, onlyVisible);
            foreach (GlobalViewItem item in items) {
                new KDFWindow(item, automatic ? KDFWindow.LoadAutomaticState.Write_KDF : KDFWindow.LoadAutomaticState.NONE, items.Count) { Owner = Window.GetWindow(view) }.ShowDialog();
            }
        }
    }
}
