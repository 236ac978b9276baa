namespace Singletons {
    using System.Linq;
    using System4000;


    internal sealed class SharedHolder27 {

        /// <summary>
        /// The KDF commands for several devices need at least one selected item.
        /// </summary>
        internal static bool IsEnabled(GlobalView view) { return GlobalView.GetSelectedItems(view, false).Any(); }
    }
}
