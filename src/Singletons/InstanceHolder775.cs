namespace Singletons {
    using System4000;


    internal sealed class InstanceHolder775 {

        /// <summary>
        /// The zoom of the global view.
        /// </summary>
        internal static double GetScale(GlobalView globalView) { return globalView.GlobalViewScale; }
    }
}
