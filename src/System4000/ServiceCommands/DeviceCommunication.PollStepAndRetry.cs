/*
 * Runs one step of a device scan on WPF dispatcher timers. A tick takes the GlobalViewItem from
 * the timer's Tag and tries to read its serial number. That either ends the scan or records the
 * item in the shared SC_Help.In().GviList and on the globalView canvas. The tick then advances the
 * addressAction state machine, which sends one command per tick: measure voltage, then set voltage
 * or set address. State is shared through the SC_Help singleton (run, GviList, rootGVI_IDX,
 * actGVI_IDX, lastRec) and the fields addressAction and serialInfo. A separate retry timer resends
 * lastRec until its Tag counter reaches 3, then ends the scan as failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using System4000;

namespace System4000.ServiceCommands
{
    public partial class DeviceCommunication
    {
        private void OnGenerateViewItemTimerTick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each arming yields exactly one step.
            generateViewItemTimer.Stop();

            // A sender that is not a DispatcherTimer makes the tick do nothing.
            DispatcherTimer tm = sender as DispatcherTimer;
            if (tm == null)
                return;

            GlobalViewItem actTopologieTestDevice = tm.Tag as GlobalViewItem;

            // A cleared run flag means the scan was cancelled, so it is ended with both flags
            // false and no command is sent.
            if (SC_Help.In().run == false)
            {
                EndScan(false, false);
                return;
            }

            string tp;

            // For a fixed branch, a successful serial read finishes the whole scan as success. For
            // a movable branch, the indicator index is copied from the item at actGVI_IDX, so that
            // index must be valid in GviList.
            switch (actTopologieTestDevice.TypeIDExtern)
            {
                case GlobalViewItem.ElementType.FdrahtZweigFest:
                    if (GetSerialNumber(actTopologieTestDevice, ScanWindow, out tp))
                    {
                        DeviceCommunication_Message("Seriennummer gelesen", true);
                        EndScan(true, true);
                        return;
                    }
                    break;

                case GlobalViewItem.ElementType.FdrahtZweigBeweglich:
                    actTopologieTestDevice.connectedFSBIndikatorIndex = SC_Help.In().GviList[SC_Help.In().actGVI_IDX].connectedFSBIndikatorIndex;
                    break;

                default:
                    break;
            }

            // Device-like types are read once more. A successful read ends the scan, and otherwise
            // the item is appended to GviList, so every later GviList.Last() in this tick refers
            // to it.
            switch (actTopologieTestDevice.TypeIDExtern)
            {
                case GlobalViewItem.ElementType.FdrahtZweigBeweglich:
                case GlobalViewItem.ElementType.Start:
                case GlobalViewItem.ElementType.ZweigStartGbz:
                case GlobalViewItem.ElementType.ZweigStartFbz:
                case GlobalViewItem.ElementType.Gbz:
                case GlobalViewItem.ElementType.Fbz:
                    {
                        string tmr;
                        if (GetSerialNumber(actTopologieTestDevice, ScanWindow, out tmr))
                        {
                            DeviceCommunication_Message("Seriennummer gelesen", true);
                            globalView.InvalidateVisual();
                            EndScan(true, true);
                            return;
                        }

                        DeviceCommunication_Message(string.Format("{0}: Adresse {1}", actTopologieTestDevice.DevName, actTopologieTestDevice.DevAdr), true);

                        List<SC_Help.GlobalViewItemInfo> gviList = SC_Help.In().GviList;
                        SC_Help.GlobalViewItemInfo info = new SC_Help.GlobalViewItemInfo();
                        info.ViewItem = actTopologieTestDevice;
                        gviList.Add(info);

                        // A count below 2 right after the append means this is the first recorded
                        // item. The Sio2 or Sio1 link info is then reported once, chosen by
                        // aufbauÜberSio2.
                        if (SC_Help.In().GviList.Count < 2)
                        {
                            string dc;
                            GetLinkInfo(SC_Help.In().aufbauÜberSio2 ? LinkTyp.Sio2 : LinkTyp.Sio1, null, out dc);
                            DeviceCommunication_Message(dc, true);
                        }

                        globalView.Children.Add(actTopologieTestDevice);
                        globalView.SetConnectingInfo(actTopologieTestDevice);
                    }
                    break;

                // End-type items are only classified and reported with Fdraht link info. They are
                // not added to GviList, so Last() still names the previous device.
                case GlobalViewItem.ElementType.Eol:
                case GlobalViewItem.ElementType.ZweigEndStromEnde:
                case GlobalViewItem.ElementType.ZweigEndeSpannungsende:
                    {
                        DeviceCommunication_Message(string.Format("Klassifizierung: {0}", actTopologieTestDevice.DevName), true);
                        string df;
                        GetLinkInfo(LinkTyp.Fdraht, actTopologieTestDevice, out df);
                        DeviceCommunication_Message(df, true);
                    }
                    break;

                default:
                    break;
            }

            switch (addressAction)
            {
                // The first step measures voltage with address 0, and the state moves to
                // MeasureVoltage.
                case e_SET_ADDRESS_ACTION.None:
                    addressAction = e_SET_ADDRESS_ACTION.MeasureVoltage;
                    ExecuteCommand(ServiceCommand.MeasureVoltage, 0, null, null);
                    break;

                case e_SET_ADDRESS_ACTION.MeasureVoltage:
                    // If the newest item is visible, SetAddress is sent through the root item's
                    // address on Sio1. The payload is the BitConverter bytes of Gerätetyp, then
                    // the serial number bytes, then the target address byte. For example, a 2-byte
                    // type and 4-byte serial give data.Count = 2 + 4 + 1 = 7.
                    if (IsVisibleItem(SC_Help.In().GviList.Last().ViewItem))
                    {
                        List<byte> data = new List<byte>();
                        data.AddRange(BitConverter.GetBytes(serialInfo.Gerätetyp));
                        data.AddRange(serialInfo.Seriennummer);
                        data.Add(SC_Help.In().GviList.Last().ViewItem.DevAdr);
                        addressAction = e_SET_ADDRESS_ACTION.SetAddress;
                        DeviceCommunication_Message(string.Format("Adresse {0} setzen", SC_Help.In().GviList.Last().ViewItem.DevAdr), true);
                        string reply = "";
                        ExecuteCommand(ServiceCommand.DualRingCommand, SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr, null,
                                       BuildDualRingCommand(e_DUALSIO_ID.Sio1, ServiceCommand.SetAddress, e_MCMD.CMD_SetAddress, 0,
                                                               data.Count, data.ToArray(), ref deviceAddress, ref allDualRingMan, ref reply));
                        DeviceCommunication_Message(reply, true);
                    }
                    else
                    {
                        // If the item is not visible, SetVoltage is sent to the newest item's
                        // address instead. The payload is two leading bytes, the root's Voltage2
                        // bytes from BitConverter, and a trailing zero. The state becomes
                        // SetVoltage, so a later tick can go on to set the address.
                        addressAction = e_SET_ADDRESS_ACTION.SetVoltage;
                        List<byte> data = new List<byte>();
                        data.Add(0x01);
                        data.Add(0x00);
                        data.AddRange(BitConverter.GetBytes(SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].voltage.Voltage2));
                        data.Add(0x00);
                        string reply = "";
                        ExecuteCommand(ServiceCommand.DualRingCommand, SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr, null,
                                       BuildDualRingCommand(e_DUALSIO_ID.Sio1, ServiceCommand.SetVoltage, e_MCMD.CMD_SetVoltage, SC_Help.In().GviList.Last().ViewItem.DevAdr,
                                                               data.Count, data.ToArray(), ref deviceAddress, ref allDualRingMan, ref reply));
                        DeviceCommunication_Message(reply, true);
                    }
                    break;

                case e_SET_ADDRESS_ACTION.SetVoltage:
                    // Same address step as above. If the item is still not visible, the state
                    // stays SetVoltage and nothing is sent this tick.
                    if (IsVisibleItem(SC_Help.In().GviList.Last().ViewItem))
                    {
                        List<byte> data = new List<byte>();
                        data.AddRange(BitConverter.GetBytes(serialInfo.Gerätetyp));
                        data.AddRange(serialInfo.Seriennummer);
                        data.Add(SC_Help.In().GviList.Last().ViewItem.DevAdr);
                        addressAction = e_SET_ADDRESS_ACTION.SetAddress;
                        DeviceCommunication_Message(string.Format("Adresse {0} setzen", SC_Help.In().GviList.Last().ViewItem.DevAdr), true);
                        string reply = "";
                        ExecuteCommand(ServiceCommand.DualRingCommand, SC_Help.In().GviList[SC_Help.In().rootGVI_IDX].ViewItem.DevAdr, null,
                                       BuildDualRingCommand(e_DUALSIO_ID.Sio1, ServiceCommand.SetAddress, e_MCMD.CMD_SetAddress, 0,
                                                               data.Count, data.ToArray(), ref deviceAddress, ref allDualRingMan, ref reply));
                        DeviceCommunication_Message(reply, true);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The Tag must already hold a boxed int attempt counter, because the unboxing cast throws
        /// on anything else.
        /// </summary>
        private void OnRetryTimerTick(object sender, EventArgs e)
        {
            DispatcherTimer tm = sender as DispatcherTimer;

            // Each tick below 3 increments the counter and resends. For example, Tag 1 becomes 2
            // and then 3, giving two resends; the next tick, at 3, stops the timer, reports no
            // answer and ends the scan as failed.
            if ((int)tm.Tag != 3)
            {
                tm.Tag = (int)tm.Tag + 1;
                // lastRec must be non-empty, since Last() throws on an empty sequence.
                DeviceCommunication_Message(string.Format("Wiederholung {0}: {1} {2}", retryCount, Enum.ToObject(typeof(e_MCMD), addressAction), SC_Help.In().lastRec.Last()), true);
                DeviceCommunication_Message(string.Format("Versuch {0}", (int)tm.Tag), true);
                // The whole stored record list is resent, not just its last entry.
                SendRecords(SC_Help.In().lastRec);
            }
            else
            {
                retryTimer.Stop();
                DeviceCommunication_Message("Keine Antwort", true);
                EndScan(false, false);
            }
        }
    }
}
