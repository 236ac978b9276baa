namespace Singletons {
    using System4000;


    internal sealed class NetworkProbe {

        /// <summary>
        /// True while a device is reported connected (Devices.ConnectedDevice).
        /// </summary>
        internal static bool Probe(GlobalView view) { return System4000.Devices.ConnectedDevice.Instance.ActConnectedDevice != null && System4000.Devices.ConnectedDevice.Instance.ActConnectedDevice.IsConnect; }
    }
}
