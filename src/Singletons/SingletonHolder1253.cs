namespace Singletons {
    using System4000;


    internal sealed class SingletonHolder1253 {

        /// <summary>
        /// The global view of the main window.
        /// </summary>
        internal static GlobalView GetView() { return GlobalView.GetInstance(); }

        internal static GlobalView Call() { return GlobalView.GetInstance(); }

        internal static GlobalView Invoke() { return GlobalView.GetInstance(); }
    }
}
