namespace Singletons {
    using System4000;


    internal sealed class Token053 {

        /// <summary>
        /// The largest zoom of the global view.
        /// </summary>
        internal static double GetValue() { return GlobalView.c_GlobalViewMaxScale; }
    }
}
