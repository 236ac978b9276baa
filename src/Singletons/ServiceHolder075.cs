namespace Singletons {
    using System4000;


    internal sealed class ServiceHolder075 {

        /// <summary>
        /// The zoom the global view starts with.
        /// </summary>
        internal static double GetValue() { return GlobalView.c_GlobalViewDefaultScale; }
    }
}
