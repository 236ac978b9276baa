namespace Singletons {
    using System4000;


    internal sealed class SingletonHolder1366 {

        /// <summary>
        /// The element type a toolbox entry creates.
        /// </summary>
        internal static GlobalViewItem.ElementType Invoke(GviBoxItem item) { return item.GetGlobalViewItemTyp(); }
    }
}
