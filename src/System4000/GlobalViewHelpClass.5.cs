using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using SYLELIA.HID_Usb;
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
        /// Returns a GlobalViewItem which implements with _deviceIdentString or a EmptyDevice if there is no Device with this identString
        /// </summary>
        /// <param name="_devAdr">Device Address</param>
        /// <param name="_deviceIdentString">Device-Ident-String</param>
        /// <returns>GlobalViewItem which implements with _deviceIdentString or a EmptyDevice if there is no Device with this identString</returns>
        public static GlobalViewItem GetGlobalItem(byte _devAdr, string _deviceIdentString)
        {
            // The ident string is mapped to a model and then to its index in
            // DeviceConfigModelList, which is passed on as the device type for the address lookup
            // below.
            return GlobalViewHelpClass.GetGlobalItem(_devAdr, DeviceConfigModelList.GetIndex(DeviceIdentList.GetModelByIdentString(_deviceIdentString)));
        }

        /// <summary>
        /// Returns a GlobalViewItem which has the _devAdr and the _gerätetype, else returns EmptyDevice
        /// </summary>
        /// <param name="_devAdr">Device Address</param>
        /// <param name="_gerätetype">Device type</param>
        /// <returns>GlobalViewItem which has the _devAdr and the _gerätetype, else returns EmptyDevice</returns>
        public static GlobalViewItem GetGlobalItem(byte _devAdr, ushort _gerätetype)
        {
            // Only the address without its Dauer part is compared, so two items whose addresses
            // differ only in that part collide here.
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where(i => i.DevAdr.DevAdrWithoutDauer == _devAdr && i.DevTyp == _gerätetype).ToList<GlobalViewItem>();
            // A lookup that finds two or more items with the same address and type is treated like
            // no match and yields a new GlobalEmptyDevice, never the first hit.
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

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
            List<GlobalViewItem> items = _allViews ? GetAllGlobalViewItems(true, true).Where<GlobalViewItem>(i => i != null && (int)i.Seriennummer[0] == (int)_serial[0] && (int)i.Seriennummer[1] == (int)_serial[1] && (int)i.Seriennummer[2] == (int)_serial[2] && (int)i.Seriennummer[3] == (int)_serial[3]).ToList<GlobalViewItem>() : GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where(i => (int)i.Seriennummer[0] == (int)_serial[0] && (int)i.Seriennummer[1] == (int)_serial[1] && (int)i.Seriennummer[2] == (int)_serial[2] && (int)i.Seriennummer[3] == (int)_serial[3]).ToList<GlobalViewItem>();
            // Both branches keep a match only when the first four serial bytes agree, so a shorter
            // serial on either side throws and a longer one is told apart only by those four
            // bytes.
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
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.GroupType == _groupType).ToList<GlobalViewItem>();
            return items.Count >= 1 ? items : new List<GlobalViewItem>();
        }

        #endregion
        #region GetParent

        /// <summary>
        /// Returns the GlobalViewItem which is parent of _item or a EmptyDevice if there is no Device which is this parent
        /// </summary>
        /// <param name="_item">Item to check for</param>
        /// <returns>GlobalViewItem which is parent of _item or a EmptyDevice if there is no Device which is this parent</returns>
        public static GlobalViewItem GetModTypParent(GlobalViewItem _item)
        {
            // The parent is found by matching its own address without Dauer against the child's
            // ModAdr; more than one candidate gives an empty device, just as none does.
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.DevAdr.DevAdrWithoutDauer == _item.ModAdr).ToList<GlobalViewItem>();
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

        /// <summary>
        /// Returns the GlobalViewItem which is Quadanor parent of _item or a EmptyDevice if there is no Device which is this parent
        /// </summary>
        /// <param name="_item">Item to check for</param>
        /// <returns>GlobalViewItem which is Quadanor parent of _item or a EmptyDevice if there is no Device which is this parent</returns>
        public static GlobalViewItem GetQuadanorParent(GlobalViewItem _item)
        {
            // The Quadanor, Fb-F, Fb-A and Welvirel-Proc lookups below all compare a different parent field
            // with the same ModAdr of _item, so one item can match more than one of them.
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.QuadanorAdr == _item.ModAdr).ToList<GlobalViewItem>();
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

        /// <summary>
        /// Returns the GlobalViewItem which is Fb-F parent of _item or a EmptyDevice if there is no Device which is this parent
        /// </summary>
        /// <param name="_item">Item to check for</param>
        /// <returns>GlobalViewItem which is Fb-F parent of _item or a EmptyDevice if there is no Device which is this parent</returns>
        public static GlobalViewItem GetFbfParent(GlobalViewItem _item)
        {
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.FbFAdr == _item.ModAdr).ToList<GlobalViewItem>();
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

        /// <summary>
        /// Returns the GlobalViewItem which is Fb-A parent of _item or a EmptyDevice if there is no Device which is this parent
        /// </summary>
        /// <param name="_item">Item to check for</param>
        /// <returns>GlobalViewItem which is Fb-A parent of _item or a EmptyDevice if there is no Device which is this parent</returns>
        public static GlobalViewItem GetFbaParent(GlobalViewItem _item)
        {
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.FBAdr == _item.ModAdr).ToList<GlobalViewItem>();
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
        }

        /// <summary>
        /// Returns the GlobalViewItem which is Welvirel-Proc parent of _item or a EmptyDevice if there is no Device which is this parent
        /// </summary>
        /// <param name="_item">Item to check for</param>
        /// <returns>GlobalViewItem which is Welvirel-Proc parent of _item or a EmptyDevice if there is no Device which is this parent</returns>
        public static GlobalViewItem GetWelvirelProcParent(GlobalViewItem _item)
        {
            List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where<GlobalViewItem>(i => i != null && i.WELVIRELProAdr == _item.ModAdr).ToList<GlobalViewItem>();
            return items.Count == 1 ? items.First<GlobalViewItem>() : (GlobalViewItem)new GlobalEmptyDevice();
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

        #region GenerateQUAVIDEX

        /// <summary>
        /// Generates and save the QUAVIDEX-Data
        /// </summary>
        /// <param name="_gvis">GlobalViewItems for which the QUAVIDEX should be saved</param>
        /// <param name="_errorText">Error text for Exception</param>
        /// <param name="_updateTextChangeState">Update the ChangeState for the Texts</param>
        /// <returns>true if successful, false if an error occurs</returns>
        public static bool GenerateDeviceData(List<GlobalViewItem> _gvis, out string _errorText, bool _updateTextChangeState)
        {
            // SingleOrDefault yields null when no VisuAS9004 window is open, and it throws if more
            // than one is open.
            Window window = (Application.Current.Windows.OfType<Window>() as IEnumerable<Window>).SingleOrDefault<Window>((Func<Window, bool>)(w => w is DynamicViewHelpClass.VisuAS9004));
            // Only the first item in _gvis that is not a GlobalEmptyDevice is processed; the
            // others are not passed on. If the list has no such item, First throws inside the
            // dialog action, and the result then reports failure.
            var result = Parago.Windows.ProgressDialog.Execute(window, "Generating QUAVIDEX-File...", (Action)(() => GlobalViewHelpClass.UpdateQUAVIDEXString(_gvis[_gvis.IndexOf(_gvis.Where<GlobalViewItem>((Func<GlobalViewItem, bool>)(i => !(i is GlobalEmptyDevice))).First<GlobalViewItem>())], _updateTextChangeState, false)), ProgressDialogSettings.WithSubLabel);
            // A cancellation is checked before a failure, so a cancelled run reports the text for
            // cancelling even if the work also failed.
            if (result.Cancelled)
            {
                _errorText = Program.st_Texte[3125];
                return false;
            }
            else if (result.OperationFailed)
            {
                _errorText = Program.st_Texte[3121];
                return false;
            }
            else
            {
                // On success the out text is empty rather than null, so callers can use it without
                // a null check.
                _errorText = "";
                return true;
            }
        }

        /// <summary>
        /// Updates the SIA-String of _gvi
        /// </summary>
        /// <param name="_gvi">GlobalViewItem for which this method works</param>
        /// <param name="_update">Update the ChangeState</param>
        /// <param name="_showAsyncWindow">Show a Wait-Window</param>
        public static void UpdateQUAVIDEXString(GlobalViewItem _gvi, bool _update, bool _showAsyncWindow)
        {
            // An empty device never opens the dialog and goes straight to the direct branch.
            if (_showAsyncWindow && !(_gvi is GlobalEmptyDevice))
            {
                Window window = (Application.Current.Windows.OfType<Window>() as IEnumerable<Window>).SingleOrDefault<Window>((Func<Window, bool>)(x => x is DynamicViewHelpClass.VisuAS9004));
                // The dialog runs this same method again with _showAsyncWindow false, so that call
                // takes the else branch and does the work.
                Parago.Windows.ProgressDialog.Execute(window, "Generating QUAVIDEX ...", (Action)(() => GlobalViewHelpClass.UpdateQUAVIDEXString(_gvi, _update, false)), ProgressDialogSettings.WithSubLabel);
            }
            else
            {
                // This result is discarded; only the call is kept here.
                TextToKDF.Get<GlobalSia>(_gvi);
                TextToKDF.SysTextClass SysTextC = TextToKDF.Get<TextToKDF.SysTextClass>(_gvi);
                // The returned builder is not used further in this method.
                StringBuilder stringBuilder = GlobalViewHelpClass.BuildTextCollection(_gvi, _update, SysTextC);
                GlobalViewHelpClass.GenerateQUAVIDEXLblContent(_gvi, _update);
            }
            // The breakpoint's ChangeState is set only when _update is true, and it is set even
            // after the dialog branch, whatever the dialog's outcome.
            if (!_update)
                return;
            Breakpoint.Bind(GlobalViewList.List).ChangeState = true;
        }

        #endregion
    }
}
