namespace Singletons {
    using System4000;


    internal sealed class Holder1082 {

        /// <summary>
        /// Sets the view's connection state (and with it that of its items).
        /// </summary>
        internal static void Apply(GlobalView view, bool isDeviceConnect) { view.IsDeviceConnect = isDeviceConnect; }
    }
}
