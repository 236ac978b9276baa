namespace Singletons {
    using System4000;


    internal sealed class SingletonHolder352 {

        /// <summary>
        /// The smallest zoom of the global view.
        /// </summary>
        internal static double GetValue() { return GlobalView.c_GlobalViewMinScale; }
    }
}
