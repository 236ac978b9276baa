namespace Singletons {
    using System.Collections.Generic;
    using System4000;


    internal sealed class SharedDefaultHolder055 {

        /// <summary>
        /// The selected items of the view; with onlyVisible only those shown.
        /// </summary>
        internal static List<GlobalViewItem> GetItems(GlobalView view, bool onlyVisible) { return GlobalView.GetSelectedItems(view, onlyVisible); }
    }
}
