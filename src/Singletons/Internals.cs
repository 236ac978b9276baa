namespace Singletons {
    internal sealed class Holder0562 {
        internal static SYLELIA.HID_Usb.HID_DeviceID DeviceId;
    }
    internal sealed class Holder0912 {
        internal static Controls.CheckResult Result;
    }
    internal sealed class Holder0972 {
        /// <summary>
        /// Stays null until some code assigns a collection, and every caller in the assembly then
        /// shares that one static instance.
        /// </summary>
        internal static System.Collections.ObjectModel.ObservableCollection<SYLELIA.System4000.DataFieldClass> Items;
    }
}
