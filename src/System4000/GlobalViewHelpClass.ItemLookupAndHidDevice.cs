using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using SYLELIA.HID_Usb;
using HidSharp;
using Parago.Windows;

namespace System4000
{
    /// <summary>
    /// Contains helper methods to find a GlobalViewItem
    /// </summary>
    public partial class GlobalViewHelpClass
    {
        #region GetGlobalItem

        /// <summary>
        /// Returns a GlobalViewItem which implements with _serial or a EmptyDevice if there is no Device with this serial
        /// </summary>
        /// <param name="_serial">Serial to check for</param>
        /// <param name="_allViews">True, if all views should be searched</param>
        /// <returns>GlobalViewItem which implements with _serial or a EmptyDevice if there is no Device with this serial</returns>
        public static GlobalViewItem GetGlobalItem(byte[] _serial, bool _allViews)
        {
            // With _allViews the list is copied with ToList before filtering, and null entries are
            // skipped; the other branch relies on OfType to drop nulls.
            List<GlobalViewItem> items = _allViews ? GetAllGlobalViewItems(true, true).Where<GlobalViewItem>(i => i != null && i.SerialNumber.StartsWith(BitConverter.ToString(_serial, 0, 4))).ToList<GlobalViewItem>() : GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where(i => i.SerialNumber.StartsWith(BitConverter.ToString(_serial, 0, 4))).ToList<GlobalViewItem>();
            // Both branches keep a match only when the item's serial number (its bytes as
            // BitConverter writes them, 01-02-03-04) begins with the first four serial bytes, so a
            // _serial shorter than four bytes throws and a longer one is told apart only by those
            // four bytes.
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

        /// <summary>
        /// Returns a List of all GlobalViewItem which is of this _type or a empty List if there is no Device with _type
        /// </summary>
        /// <param name="_type">Type to check for</param>
        /// <returns>List of all GlobalViewItem which is of this _type or a empty List if there is no Device with _type</returns>
        public static List<GlobalViewItem> GetGlobalItem(GlobalViewItem.ElementType _type)
        {
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.TypeIDExtern == _type).ToList<GlobalViewItem>();
            // ToList never returns null, so this branch hands back the filtered list itself
            // whenever it has items, and a fresh empty list otherwise.
            return items.Count >= 1 ? items : new List<GlobalViewItem>();
        }

        /// <summary>
        /// Returns a List of all GlobalViewItem which is of this _groupType or a empty List if there is no Device with _groupType
        /// </summary>
        /// <param name="_groupType">GroupType to check for</param>
        /// <returns>List of all GlobalViewItem which is of this _groupType or a empty List if there is no Device with _groupType</returns>
        public static List<GlobalViewItem> GetGlobalItem(GlobalViewItem.ElementGroupType _groupType)
        {
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.TypeIDIntern == _groupType).ToList<GlobalViewItem>();
            return items.Count >= 1 ? items : new List<GlobalViewItem>();
        }

        #endregion
        /// <summary>
        /// Returns the HID-Device which is used or None
        /// </summary>
        public SyleliaDevices.DeviceTyp ActHIDDevice => SyleliaDevices.IsConnected(hidDeviceId.AdapterTyp, hidDeviceId.DevID);

        /// <summary>
        /// True while a known device is plugged in.
        /// </summary>
        public bool PcAndDeviceAreConnect => ActHIDDevice != SyleliaDevices.DeviceTyp.NONE;

        /// <summary>
        /// The USB device the program talks to: the one held, else the first known one plugged in.
        /// </summary>
        private static HID_DeviceID hidDeviceId
        {
            get
            {
                if (Singletons.Holder0562.DeviceId == null || !HID_Stream.IsAttached(Singletons.Holder0562.DeviceId))
                    Singletons.Holder0562.DeviceId = SyleliaDevices.FindAttachedDevice();
                return Singletons.Holder0562.DeviceId;
            }
        }

        /// <summary>
        /// Raised when the program has checked whether PC and device are connected.
        /// </summary>
        public static event EventHandler CheckIfDeviceConnectEvent;

        /// <summary>
        /// The device last told through CheckIfDeviceConnectEvent.
        /// </summary>
        private static SyleliaDevices.DeviceTyp lastHIDDevice = SyleliaDevices.DeviceTyp.NONE;

        /// <summary>
        /// Watches the USB devices from the start of the main view on: HidSharp tells of every
        /// device plugged in or pulled; one plugged in before the start is found by the first check.
        /// </summary>
        internal static void WatchDevices()
        {
            DeviceList.Local.Changed += DeviceList_Changed;
            DeviceList_Changed(null, null);
        }

        /// <summary>
        /// A device was plugged in or pulled: the check runs on the UI thread, as the windows'
        /// handlers do.
        /// </summary>
        private static void DeviceList_Changed(object sender, DeviceListChangedEventArgs e)
        {
            Action check = CheckDeviceConnection;
            if (Application.Current != null)
                Application.Current.Dispatcher.BeginInvoke(check);
            else
                check();
        }

        /// <summary>
        /// Looks up the connected device again (ActHIDDevice opens the master on it or drops it);
        /// when it came or went, CheckIfDeviceConnectEvent tells the windows, with its info
        /// (IsConnect false when it went).
        /// </summary>
        private static void CheckDeviceConnection()
        {
            SyleliaDevices.DeviceTyp device = GetInstance().ActHIDDevice;
            if (device == lastHIDDevice)
                return;
            lastHIDDevice = device;
            CheckIfDeviceConnectEvent?.Invoke(GetInstance(), Devices.ConnectedDevice.Instance.ActConnectedDevice ?? new Connected_Device_Info());
        }
    }
}
