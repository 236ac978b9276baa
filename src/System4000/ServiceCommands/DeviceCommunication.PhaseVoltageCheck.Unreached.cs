/*
 * Checks the latest phase voltages of every switched-on device in the shared global view list and
 * reports on them. For each such entry it scales the raw readings and shows them on the matching
 * view element. It then grades phase 1 against two global thresholds and compares phases 2 and 3
 * of three-phase devices with phase 1. For a stand-alone device it also passes the phase 2 and 3
 * voltages to the linkers wired to those phases. Findings go out as device messages, and warnings
 * are also stored in the device's information list.
 */
using static System4000.InfoItem;
using System;
using System.Collections.Generic;
using System.Linq;

namespace System4000.ServiceCommands {
    public partial class DeviceCommunication {

        private void ProcessViewItems() {
            foreach (SC_Help.GlobalViewItemInfo item in SC_Help.In().GviList) {

                // Status and ON are compared by their integer values, and any other state skips
                // the entry entirely.
                if ((int)item.ViewItem.Status == (int)GlobalView_States.ON) {

                    // Elements are matched by device address only, so the list may hold zero, one
                    // or several of them.
                    List<GlobalViewItem> gvItems = globalView.Children.OfType<GlobalViewItem>().Where(I => I.DevAdr == item.ViewItem.DevAdr).ToList();

                    // Raw readings are in tenths of a volt, so a raw 2304 becomes 230.4.
                    double voltage1 = Math.Round(item.voltage.Voltage1 / 10.0, 1);
                    double voltage2 = Math.Round(item.voltage.Voltage2 / 10.0, 1);
                    double voltage3 = Math.Round(item.voltage.Voltage3 / 10.0, 1);

                    // The display is updated only when there is exactly one match. With no match
                    // or duplicates, the readings are still checked but not shown.
                    if (gvItems.Count == 1) {
                        gvItems.First().SetVoltage(voltage1, voltage2, voltage3);
                    }

                    if (voltage1 < Global.OPERATE_VOLTAGE) {
                        string s = String.Format(Message7ById_English, voltage1, item.ViewItem.Name, item.ViewItem.DevAdr, (byte)Global.OPERATE_VOLTAGE);

                        DeviceCommunication_Message(s, true);
                        item.ViewItem.AddToInformationItemList(new InfoItem(s, LevelState_Enum.DEVICE_MESSAGE, InfoElement_Enum.DEVICE_MESSAGE, CodeType_Enum.MISC_CODE));
                    }
                    else if (voltage1 > 1 && voltage1 < Global.STEUERN_VOLTAGE) {
                        // This branch runs only when voltage1 is at least Global.OPERATE_VOLTAGE,
                        // so it warns for readings between that and Global.STEUERN_VOLTAGE. Both
                        // thresholds are passed to the text as bytes.
                        string s = String.Format(Message8ById_English, voltage1, item.ViewItem.Name, item.ViewItem.DevAdr, (byte)Global.OPERATE_VOLTAGE, (byte)Global.STEUERN_VOLTAGE);

                        DeviceCommunication_Message(s, true);
                        item.ViewItem.AddToInformationItemList(new InfoItem(s, LevelState_Enum.DEVICE_MESSAGE, InfoElement_Enum.DEVICE_MESSAGE, CodeType_Enum.MISC_CODE));
                    }
                    else {
                        // Readings that pass both thresholds are only reported. They get no true
                        // flag and no information item.
                        DeviceCommunication_Message(string.Format(ModbusCommand.M_Message9_ById_English, voltage1, item.ViewItem.Name, item.ViewItem.DevAdr));
                    }

                    if (item.ViewItem.IsThreePhase) {
                        // A phase is flagged when it differs from voltage1 by more than 5 V or
                        // reads below Global.OPERATE_VOLTAGE, e.g. 230.0 against 236.0. Phase 3 is
                        // checked only if phase 2 passed, so one message at most.
                        if ((voltage1 > voltage2 + 5) || (voltage1 < voltage2 - 5) || (voltage2 < Global.OPERATE_VOLTAGE)) {
                            string s = String.Format("Voltage1 {0} l1{2} l2{3}  it seems that phase #{2} has no Voltage ", voltage1, voltage2, item.ViewItem.Name, item.ViewItem.DevAdr, 182.0);

                            DeviceCommunication_Message(s, true);
                            item.ViewItem.AddToInformationItemList(new InfoItem(s, LevelState_Enum.DEVICE_MESSAGE, InfoElement_Enum.DEVICE_MESSAGE, CodeType_Enum.MISC_CODE));
                        }
                        else if (voltage1 > voltage3 + 5 || voltage1 < voltage3 - 5 || voltage3 < Global.OPERATE_VOLTAGE) {
                            string s = String.Format("Voltage1 {0} l1{2} l3{3}  it seems that phase #{2} has no Voltage ", voltage1, voltage3, item.ViewItem.Name, item.ViewItem.DevAdr, 182.0);

                            DeviceCommunication_Message(s, true);
                            item.ViewItem.AddToInformationItemList(new InfoItem(s, LevelState_Enum.DEVICE_MESSAGE, InfoElement_Enum.DEVICE_MESSAGE, CodeType_Enum.MISC_CODE));
                        }
                    }

                    // Linkers on phase 2 take voltage2 and those on phase 3 take voltage3, while
                    // phase 1 linkers are not updated here. A message is sent for each linker
                    // whose aggState is OFF_ON after the update.
                    if (m_StandAloneDevice == true) {
                        item.ViewItem.LinkerList.Where(X => X.Phase == 2).ToList().ForEach(delegate (Linker f) {
                            f.SetVoltage(voltage2);
                            if (f.aggState == LinkerState.OFF_ON) DeviceCommunication_Message(string.Format(ModbusCommand.M_Message10_ById_English, f.PortNr, f.Device.Name, item.ViewItem.DevAdr));
                        });

                        item.ViewItem.LinkerList.Where(X => X.Phase == 3).ToList().ForEach(delegate (Linker f) {
                            f.SetVoltage(voltage3);
                            if (f.aggState == LinkerState.OFF_ON) DeviceCommunication_Message(string.Format(ModbusCommand.M_Message11_ById_English, f.PortNr, f.Device.Name, item.ViewItem.DevAdr));
                        });
                    }
                }
            }
        }


    }
}
