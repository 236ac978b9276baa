using System;
using System.Linq;
using System.Runtime.InteropServices;
using SYLELIA.SyleliaUtils;

namespace System4000.ServiceCommands
{
    /// <summary>
    /// The scan's state, texts and serial-number lookup under the names the telegram handling
    /// (ProcessIncomingTelegram, ServiceModeEndeAndCancel) uses.
    /// </summary>
    public partial class DeviceCommunication
    {
        /// <summary>
        /// The scan state (SC_Help) as the system parameters of the ring.
        /// </summary>
        private static class MyGlobal
        {
            public static SC_Help mySysPara => SC_Help.In();
        }

        private enum LangID4000
        {
            Sender
        }

        private static class LangEn4000
        {
            public const LangID4000 Sender = LangID4000.Sender;
        }

        /// <summary>
        /// Keys of the scan's texts in the program's resources.
        /// </summary>
        private static class LangResRuntime
        {
            public const string adressedGVINotFound = nameof(adressedGVINotFound);
            public const string sendVoltageField = nameof(sendVoltageField);
            public const string stopTelegramUpdate = nameof(stopTelegramUpdate);
            public const string pegelAbfrage = nameof(pegelAbfrage);
            public const string running = nameof(running);
        }

        /// <summary>
        /// A text of the program's resources; a key the resources lack stands for itself.
        /// </summary>
        private static class LangReplaceTable4000
        {
            public static string loadTextResource(string _key)
            {
                return Functions.GetStringResource(_key);
            }

            public static string loadTextResource(LangID4000 _id)
            {
                return loadTextResource(_id.ToString());
            }
        }

        private static class GviHelper
        {
            /// <summary>
            /// Reads a GetSerial answer (device type u16, then the serial number) into _serialInfo;
            /// true when a device of the view has that serial number or the address _devAdr.
            /// </summary>
            public static bool getGviWithSerial(byte[] _data, byte _devAdr, out GlobalViewHelpClass.MCMD_GETSERIAL _serialInfo)
            {
                _serialInfo = new GlobalViewHelpClass.MCMD_GETSERIAL();
                if (_data == null || _data.Length < 2 + 4)
                    return false;
                _serialInfo.Gerätetyp = BitConverter.ToUInt16(_data, 0);
                _serialInfo.Seriennummer = _data.Skip(2).ToArray();
                GlobalViewItem known = GlobalViewHelpClass.GetGlobalItem(_serialInfo.Seriennummer, false);
                return !(known is GlobalEmptyDevice) || SC_Help.In().GviList.Any(info => info.ViewItem.DevAdr == _devAdr);
            }
        }

        /// <summary>
        /// A device that answers on its own (no ring behind it): the last device of the scan takes
        /// its serial number, then the scan goes on with the device settings.
        /// </summary>
        private void GetStandAlone(GlobalViewHelpClass.MCMD_GETSERIAL _serialInfo, bool _goOn, byte _sender)
        {
            GlobalViewItem item = SC_Help.In().GviList.Last().ViewItem;
            item.SerialNumber = BitConverter.ToString(_serialInfo.Seriennummer);
            DeviceCommunication_Message(string.Format("{0} {1}: {2}", LangReplaceTable4000.loadTextResource(LangEn4000.Sender), _sender, item.SerialNumber), true);
            if (_goOn)
                SendNextItem();
        }
    }
}

namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        /// <summary>
        /// Ends the scan of _deviceCommunication; with _cancelAll the devices the scan put into the
        /// view leave it again.
        /// </summary>
        public static void clearGlobalView(ServiceCommands.DeviceCommunication _deviceCommunication, bool _cancel, bool _checkVoltage, bool _cancelAll = false)
        {
            if (_cancelAll && SC_Help_Items() != null)
            {
                GlobalView view = GlobalView.GetInstance();
                foreach (ServiceCommands.SC_Help.GlobalViewItemInfo info in SC_Help_Items().ToList())
                    view?.Children.Remove(info.ViewItem);
            }
            _deviceCommunication.EndScan(false, true);
        }

        private static System.Collections.Generic.List<ServiceCommands.SC_Help.GlobalViewItemInfo> SC_Help_Items()
        {
            return ServiceCommands.SC_Help.In().GviList;
        }
    }
}

namespace System4000
{
    public partial class GlobalView
    {
        /// <summary>
        /// The device the scan is connecting is the one whose border runs; every other stops.
        /// </summary>
        public void SetConnectingInfo(GlobalViewItem _item)
        {
            foreach (GlobalViewItem item in Children.OfType<GlobalViewItem>())
                item.IsAnimateItemBorder = item == _item;
        }
    }
}
