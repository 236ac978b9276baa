namespace Singletons {
    using System4000;


    internal sealed class LoopResistanceSupport {

        /// <summary>
        /// The loop resistance is measured on the connected device, so it needs one.
        /// </summary>
        internal static bool IsSupported(GlobalView view) { return view.IsDeviceConnect; }
    }
}
