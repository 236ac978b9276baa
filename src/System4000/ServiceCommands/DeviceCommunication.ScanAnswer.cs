using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Runtime.InteropServices;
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
        /// Stops the scan: the timers, the run flag and the busy state; with _refreshView the view
        /// is drawn again.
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
            if (_refreshView && globalView != null)
                globalView.InvalidateVisual();
            CommandManagerRequery();
        }

        /// <summary>
        /// The one-shot wait (set where generateItemTimer is started) is over: on with the next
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
        /// the answer goes to HandleScanAnswer and a dual-ring answer to ProcessIncomingTelegram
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
            byte address = _records[0].DeviceAddress;
            ServiceCommand command = sentCommand;
            EventHandler finished = (sender, e) =>
            {
                SOLRETECDataSender sent = (SOLRETECDataSender)sender;
                // Without an answer the retry timer resends the records.
                if ((int)sent.LastError > SOLRETEC_Master.C_OP_RESULT_OK)
                    return;
                retryTimer.Stop();
                IsBusy = false;
                // Answers that come after the scan has ended change nothing.
                if (!SC_Help.In().run)
                    return;
                byte[] answer = sent.Response ?? new byte[0];
                if (answer.Length >= Marshal.SizeOf(typeof(T_DualRingMan_All)))
                {
                    // The dual-ring step is over: the next device is polled for, after the wait
                    // the voltage switch needs, while the scan runs.
                    ProcessIncomingTelegram(answer.ToList());
                    if (SC_Help.In().run)
                        pollTimer.Start();
                }
                else
                {
                    HandleScanAnswer(command, address, answer);
                }
            };
            taskManager.AddTask(new SOLRETECDataSender(_records[0].DeviceAddress, 0, finished, "DeviceCommunication", _records, SOLRETECTask.OperationMode.Egal, false, false));
            return true;
        }
            /// <summary>
        /// Shrinks the view's scale in 0.05 steps until the rendered size fits the viewport.
        /// The sender must be a boxed Size, or the cast throws.
        /// </summary>
        private void OnRefreshTick(object sender, EventArgs e)
        {
            GlobalViewSize = (Size)sender;

            // Only adjusts when the view scale is more than 0.01 away from the smallest scale, so
            // a view already at the smallest scale is left alone.
            if (Math.Abs(GlobalView.c_GlobalViewMinScale - globalView.GlobalViewScale) > 0.01)
            {
                while ((GlobalViewSize.Width * globalView.GlobalViewScale) > globalView.GlobalViewContainerSize.Width
                    || (GlobalViewSize.Height * globalView.GlobalViewScale) > globalView.GlobalViewContainerSize.Height)
                {
                    globalView.GlobalViewScale = globalView.GlobalViewScale - 0.05;

                    // Stops shrinking once the scale comes within 0.01 of the smallest scale,
                    // even if the view still does not fit.
                    if (Math.Abs(GlobalView.c_GlobalViewMinScale - globalView.GlobalViewScale) < 0.01)
                        return;
                }
            }
        }

        private bool IsVisibleItem(GlobalViewItem item) {
            if (topologyReadType == TopologieReadTyp.SINGLE_DEVICE) {
                return true;
            }
            else {
                if (item.DevAdr > SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr) {
                    // The device takes the address one above the root's.
                    while (item.DevAdr > SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr + 1) {
                        item.DevAdr = (byte)(SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr + 1);
                    }
                    return true;
                }
                else {
                    // The address after the last list entry; the byte cast wraps 255 to 0.
                    byte nextGvi = (byte)(SC_Help.In().GviList[SC_Help.In().GviList.Count() - 1].ViewItem.DevAdr + 1);
                    if (item.DevAdr > nextGvi) {
                        item.DevAdr = nextGvi;
                    }
                    else
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The service command last built by ExecuteCommand (a retry sends it again).
        /// </summary>
        private ServiceCommand sentCommand;

        /// <summary>
        /// The answer of a device to a service command of the scan. A device that tells its type
        /// and serial number and is not in the scan's list yet becomes an item of the view and of
        /// the list, at the address it answered on; the view-item timer then measures its voltage.
        /// A device already in the list means the scan has come round: it ends. The voltages
        /// measured go to the last device of the list, and the timer takes the address step.
        /// </summary>
        private void HandleScanAnswer(ServiceCommand _command, byte _address, byte[] _answer)
        {
            switch (_command)
            {
                case ServiceCommand.SCMD_GETSERIAL:
                    {
                        GviHelper.getGviWithSerial(_answer, _address, out serialInfo);
                        string serial;
                        if (GetSerialNumber(null, ScanWindow, out serial))
                        {
                            DeviceCommunication_Message("Seriennummer gelesen", true);
                            EndScan(true, true);
                            return;
                        }
                        // An answer too short to hold a type and a serial number: poll again.
                        if (serialInfo.Seriennummer == null)
                        {
                            pollTimer.Start();
                            return;
                        }
                        GlobalViewItem item = new GlobalViewItem();
                        item.TypeIDExtern = SyleliaDevices.GetElementType(serialInfo.Gerätetyp);
                        item.DevName = GlobalViewItem.GetGlobalViewItemStringTyp(item.TypeIDExtern);
                        item.DevAdr = _address;
                        item.SerialNumber = BitConverter.ToString(serialInfo.Seriennummer);
                        SC_Help.GlobalViewItemInfo info = new SC_Help.GlobalViewItemInfo();
                        info.ViewItem = item;
                        SC_Help.In().GviList.Add(info);
                        item.Loaded += OnConnectedItemEvent;
                        globalView.Children.Add(item);
                        globalView.SetConnectingInfo(item);
                        addressAction = e_SET_ADDRESS_ACTION.None;
                        generateViewItemTimer.Tag = item;
                        generateViewItemTimer.Start();
                    }
                    break;
                case ServiceCommand.SCMD_MEASURE_VOLTAGE:
                    if (SC_Help.In().GviList.Any() && _answer.Length >= Marshal.SizeOf(typeof(T_SCMD_MEASURE_VOLTAGE)))
                    {
                        SC_Help.GlobalViewItemInfo last = SC_Help.In().GviList.Last();
                        last.voltage = Utils.buffer_to_struct<T_SCMD_MEASURE_VOLTAGE>(_answer);
                        // The device tells tenths of a volt.
                        last.ViewItem.SetVoltage(Math.Round(last.voltage.Voltage1 / 10.0, 1), Math.Round(last.voltage.Voltage2 / 10.0, 1), Math.Round(last.voltage.Voltage3 / 10.0, 1));
                        generateViewItemTimer.Tag = last.ViewItem;
                        generateViewItemTimer.Start();
                    }
                    break;
                default:
                    // Any other answer: the next device is polled for.
                    pollTimer.Start();
                    break;
            }
        }

        /// <summary>
        /// The text the scan log shows for the link a device is reached over: the link type and
        /// the device (the last device of the scan's list when none is given).
        /// </summary>
        private static void GetLinkInfo(LinkTyp _linkTyp, GlobalViewItem _item, out string _info)
        {
            GlobalViewItem item = _item ?? (SC_Help.In().GviList.Any() ? SC_Help.In().GviList.Last().ViewItem : null);
            _info = item == null ? _linkTyp.ToString() : string.Format("{0}: {1} {2}", _linkTyp, item.DevName, item.DevAdr);
        }
    }
}
