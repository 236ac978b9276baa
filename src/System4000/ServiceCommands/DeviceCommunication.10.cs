using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using SOLRETEC;
using SYLELIA.SyleliaUtils;

namespace System4000.ServiceCommands
{
    public partial class DeviceCommunication
    {
        /// <summary>
        /// True while the scan runs (the run flag of the shared scan state).
        /// </summary>
        public bool run
        {
            get { return SC_Help.In().run; }
        }

        /// <summary>
        /// The scan's log: a line in the scan window (where one is open) and in the trace.
        /// </summary>
        private void DeviceCommunication_Message(string _text, bool _showInWindow = true)
        {
            Debug.WriteLine(_text);
            if (_showInWindow && ScanWindow != null)
                ScanWindow.UpdateThis(_text);
        }

        /// <summary>
        /// Stops the scan: the timers, the run flag and the busy state. A scan that succeeded
        /// hands the voltages it measured to the devices found; with _refreshView the view shows
        /// them.
        /// </summary>
        internal void EndScan(bool _success, bool _refreshView)
        {
            retryTimer.Stop();
            pollTimer.Stop();
            generateItemTimer.Stop();
            generateViewItemTimer.Stop();
            SC_Help.In().run = false;
            IsBusy = false;
            // Start locked the view and the main window while the scan ran.
            if (globalView != null)
                globalView.IsEnabled = true;
            if (System.Windows.Application.Current?.MainWindow != null)
                System.Windows.Application.Current.MainWindow.IsEnabled = true;
            if (_success)
                ProcessViewItems();
            if (_refreshView && globalView != null)
                globalView.InvalidateVisual();
            CommandManagerRequery();
        }

        /// <summary>
        /// The one-shot wait (set by whoever starts generateItemTimer) is over: on with the next
        /// item.
        /// </summary>
        private void WaitTimerReset_Tick(object sender, EventArgs e)
        {
            generateItemTimer.Stop();
            SendNextItem();
        }

        /// <summary>
        /// The stand-alone device has left the service mode: the scan is over.
        /// </summary>
        private void InfoControlUpdateTimer5000_Tick(object sender, EventArgs e)
        {
            EndScan(false, false);
        }

        /// <summary>
        /// A device the scan placed in the view is shown: the scan log names it.
        /// </summary>
        private void OnConnectedItemEvent(object sender, System.Windows.RoutedEventArgs e)
        {
            GlobalViewItem item = (GlobalViewItem)sender;
            item.Loaded -= OnConnectedItemEvent;
            DeviceCommunication_Message(string.Format("{0} {1}", GlobalViewItem.GetGlobalViewItemStringTyp(item.TypeIDExtern), item.DevAdr), true);
        }

        private static void CommandManagerRequery()
        {
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// True when the serial number of the last GetSerial answer belongs to a device the scan
        /// already holds: the scan has come round to a known device. _serial is that number.
        /// </summary>
        private bool GetSerialNumber(GlobalViewItem _item, ScanTopologieInfoWindow _window, out string _serial)
        {
            _serial = string.Empty;
            if (serialInfo.Seriennummer == null || serialInfo.Seriennummer.Length < 4)
                return false;
            _serial = BitConverter.ToString(serialInfo.Seriennummer);
            GlobalViewItem known = GlobalViewHelpClass.GetGlobalItem(serialInfo.Seriennummer, false);
            return SC_Help.In().GviList.Any(info => info.ViewItem == known && info.ViewItem != _item);
        }

        /// <summary>
        /// Builds a dual-ring telegram (T_DualRingMan_All) for the SIO _sio: the service command,
        /// the M-command to _receiver and _dataSize bytes of _data. Each telegram gets the next
        /// number (ident1/ident2) from _telegramNumber, so one that comes back round the ring is
        /// known again; _allDualRingMan keeps the telegram last sent, _info tells of it.
        /// </summary>
        private static byte[] BuildDualRingCommand(e_DUALSIO_ID _sio, ServiceCommand _command, e_MCMD _mcmd, byte _receiver, int _dataSize, byte[] _data,
            ref UInt16 _telegramNumber, ref T_DualRingMan_All _allDualRingMan, ref string _info)
        {
            _telegramNumber++;
            T_DualRingMan_All telegram = new T_DualRingMan_All();
            telegram.cmd = (byte)_command;
            telegram.SioNumber = (byte)_sio;
            telegram.dualRingManSend.MessageCommand = (byte)_mcmd;
            telegram.dualRingManSend.receiver = _receiver;
            telegram.dualRingManSend.sender = c_INITIAL_MASTER_DevAdr;
            telegram.dualRingManSend.dataSize = (byte)_dataSize;
            telegram.dualRingManSend.ident1 = (byte)_telegramNumber;
            telegram.dualRingManSend.ident2 = (byte)(_telegramNumber >> 8);
            telegram.dualRingManSend.pucData = new byte[248];
            if (_data != null)
                Array.Copy(_data, telegram.dualRingManSend.pucData, Math.Min(_dataSize, _data.Length));
            _allDualRingMan = telegram;
            _info = string.Format("{0} {1} -> {2}", _sio, _mcmd, _receiver);
            return Utils.struct_to_buffer(telegram);
        }

        /// <summary>
        /// Sends the records through the task manager to the device and starts the retry timer
        /// (which resends them until they are answered);
        /// the answer goes to HandleMasterResult and a dual-ring answer to ProcessIncomingTelegram
        /// (the task tells its end on the thread that started it, the one of the timers). False when there is nothing to send.
        /// </summary>
        private bool SendRecords(List<SOLRETEC_Record> _records)
        {
            if (_records == null || _records.Count == 0)
                return false;
            IsBusy = true;
            // A resend keeps the count of the retry timer running.
            if (!retryTimer.IsEnabled)
            {
                retryTimer.Tag = 0;
                retryTimer.Start();
            }
            EventHandler finished = (sender, e) =>
            {
                SOLRETECDataSender sent = (SOLRETECDataSender)sender;
                // Without an answer the retry timer resends the records.
                if ((int)sent.LastError <= SOLRETEC_Master.C_OP_RESULT_OK)
                    retryTimer.Stop();
                IsBusy = false;
                if (sent.Response != null && sent.Response.Length >= System.Runtime.InteropServices.Marshal.SizeOf(typeof(T_DualRingMan_All)))
                {
                    ProcessIncomingTelegram(sent.Response.ToList());
                }
                HandleMasterResult(sent.LastError);
            };
            taskManager.AddTask(new SOLRETECDataSender(_records[0].DeviceAddress, 0, finished, "DeviceCommunication", _records, SOLRETECTask.OperationMode.Egal, false, false));
            return true;
        }
    }
}
