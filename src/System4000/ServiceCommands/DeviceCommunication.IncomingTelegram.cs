/*
 * Interprets telegrams arriving over the dual-ring serial link and ends service mode.
 * ProcessIncomingTelegram turns the raw bytes into a T_DualRingMan_All struct and logs the
 * command. For GetSerial replies it acts on the shared addressAction state; the
 * writeSerialNumber_2 branch advances that state to setAddress before sending the next command, so
 * the following reply lands in a different branch. Other telegrams are checked for having come
 * back round the ring from the other SIO side. In that case the side's action and GVI index are
 * stored in SC_Help and the global view is cleared. ServiceModeEndeAndCancel acts only once per
 * m_ServiceModeEnde flag and sends a cancel or cancel-all payload, either as a queued task for a
 * stand-alone device or directly through the root GVI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using SYLELIA.SyleliaUtils;

namespace System4000.ServiceCommands {
    public partial class DeviceCommunication {

        /// <summary>
        /// The return value tells the caller whether to stop polling for telegrams (true) or keep
        /// going. Slave mode is returned for null input and for unmatched telegrams, while false is
        /// returned only for status 1 in the getAddress and setAddress branches.
        /// </summary>
        private bool ProcessIncomingTelegram(List<byte> data) {
            if (data == null) return MyGlobal.mySysPara.SIOisSlave;

            var dd = Utils.buffer_to_struct<T_DualRingMan_All>(data.ToArray());
            // Enum.GetName returns null for a command byte that is not in e_MCMD, so the log line
            // then shows only the sender text.
            DeviceCommunication_Message(LangReplaceTable4000.loadTextResource((LangID4000)LangEn4000.Sender) + " " + Enum.GetName(typeof(e_MCMD), dd.dualRingManSend.MessageCommand), false);

            if (dd.dualRingManSend.MessageCommand == (byte)e_MCMD.GetSerial) {
                switch (addressAction) {
                    case e_SET_ADDRESS_ACTION.noActionNeeded:
                        {
                            // GetStandAlone
                            retryCount = 0;
                            // The first three bytes of the raw telegram are skipped before the
                            // serial lookup. Last() throws if GviList is empty, so this branch
                            // relies on at least one GVI being present.
                            if (GviHelper.getGviWithSerial(data.Skip(3).ToArray(), SC_Help.In().GviList.Last().ViewItem.DevAdr, out serialInfo)) {
                                m_StandAloneDevice = true;
                                GetStandAlone(serialInfo, true, dd.dualRingManSend.sender);
                            }
                            else {
                                // GVI für Adressiertes Gerät nicht gefunden
                                DeviceCommunication_Message(LangResRuntime.adressedGVINotFound + " (GetSerial) SN:" + SC_Help.In().GviList.Last().ViewItem, false);
                                // When the addressed GVI is not found, the global view is cleared
                                // but true is still returned, which ends polling.
                                GlobalViewHelpClass.clearGlobalView(this, false, false);
                            }
                            break;
                        }
                    case e_SET_ADDRESS_ACTION.getAddress:
                        {
                            // Only the first payload byte is read: a status code of 0, 1 or 2. Any
                            // other value is ignored.
                            var testData = dd.dualRingManSend.pucData[0];
                            switch (testData) {
                                case 0: // GVI nicht gefunden in Globalview
                                    retryCount = 0;
                                    DeviceCommunication_Message(LangReplaceTable4000.loadTextResource(LangResRuntime.adressedGVINotFound) + " (GetAdress) SN:" + SC_Help.In().GviList.Last().ViewItem, false);
                                    break;
                                case 1: // SerialNumber eines Geräten ist falsch
                                    string statusstr = LangReplaceTable4000.loadTextResource(LangResRuntime.sendVoltageField);
                                    DeviceCommunication_Message(statusstr + " SN:" + SC_Help.In().GviList.Last().ViewItem, false);
                                    // Unlike status 0 and 2, this leaves retryCount unchanged and
                                    // returns false, so the caller keeps polling.
                                    return false;
                                case 2: // alles OK
                                    retryCount = 0;
                                    string value = LangReplaceTable4000.loadTextResource(LangResRuntime.sendVoltageField) + " SN: " + SC_Help.In().GviList.Last().ViewItem + "  OK";
                                    DeviceCommunication_Message(value, false);
                                    break;
                                default: break;
                            }
                            break;
                        }
                    case e_SET_ADDRESS_ACTION.writeSerialNumber_1:
                        {
                            // writeSerialNumber_1
                            retryCount = 0;
                            if (GviHelper.getGviWithSerial(data.Skip(3).ToArray(), SC_Help.In().GviList.Last().ViewItem.DevAdr, out serialInfo)) {
                                m_StandAloneDevice = true;
                                GetStandAlone(serialInfo, true, dd.dualRingManSend.sender);
                            }
                            break;
                        }
                    case e_SET_ADDRESS_ACTION.writeSerialNumber_2:
                        {
                            // writeSerialNumber_2
                            retryCount = 0;
                            // The state is switched before the command is sent, so the reply to
                            // SetAdress is handled by the setAddress branch below.
                            addressAction = e_SET_ADDRESS_ACTION.setAddress;
                            List<byte> list8 = new List<byte>();
                            // The payload is built in this order: SIO_NR + 1 twice, then the root
                            // GVI's Voltage3 bytes, then a flag that is 1 when an interrupted scan
                            // is resumed; its length is passed as the byte count.
                            list8.Add((byte)(MyGlobal.mySysPara.SIO_NR + 1));
                            list8.Add((byte)(MyGlobal.mySysPara.SIO_NR + 1));
                            list8.AddRange(BitConverter.GetBytes(SC_Help.In().GviList.ElementAt(SC_Help.In().rootGVI_IDX).voltage.Voltage3));
                            list8.Add((byte)(m_TopologieScanResume ? 1u : 0u));
                            string retrval = "";
                            // The command is routed through the root GVI's address and targets the
                            // last GVI's address. The byte count is list8.Count cast to byte.
                            // BuildDualRingCommand fills retrval, which is then logged.
                            ExecuteCommand(ServiceCommand.SendOut_DoubleSio, SC_Help.In().GviList.ElementAt(SC_Help.In().rootGVI_IDX).ViewItem.DevAdr, null, BuildDualRingCommand(e_DUALSIO_ID.S2, ServiceCommand.C2_SendOut_DualRingMan, e_MCMD.SetAdress, SC_Help.In().GviList.Last().ViewItem.DevAdr, (byte)list8.Count, list8.ToArray(), ref deviceAddress, ref allDualRingMan, ref retrval));
                            DeviceCommunication_Message(retrval, false);
                            break;
                        }
                    case e_SET_ADDRESS_ACTION.setAddress:
                        {
                            // Handles the reply to the SetAdress command sent in
                            // writeSerialNumber_2, using the same status codes as getAddress.
                            var testData = dd.dualRingManSend.pucData[0];
                            switch (testData) {
                                case 0: // GVI nicht gefunden in Globalview
                                    retryCount = 0;
                                    DeviceCommunication_Message(LangReplaceTable4000.loadTextResource(LangResRuntime.adressedGVINotFound) + " (GetAdress) SN:" + SC_Help.In().GviList.Last().ViewItem, false);
                                    break;
                                case 1: // SerialNumber eines Geräten ist falsch
                                    string statusstr = LangReplaceTable4000.loadTextResource(LangResRuntime.sendVoltageField);
                                    DeviceCommunication_Message(statusstr + " SN:" + SC_Help.In().GviList.Last().ViewItem, false);
                                    return false;
                                case 2: // alles OK
                                    retryCount = 0;
                                    string value = LangReplaceTable4000.loadTextResource(LangResRuntime.sendVoltageField) + " SN: " + SC_Help.In().GviList.Last().ViewItem + "  OK";
                                    DeviceCommunication_Message(value, false);
                                    break;
                                default: break;
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
            else if (dd.dualRingManSend.MessageCommand == (byte)(ServiceCommand.SIO_Errors)) {
                //Fehlertelegramm von zusätzlichem Modul
            }
            else {
                // A telegram counts as having gone round the ring when it is an F0 read, arrived
                // on a different SIO number than the one last sent, and carries the same ident1
                // and ident2.
                if ((dd.cmd == (byte)ServiceCommand.ReadSendIOGVTelegr_F0)
                    && dd.SioNumber != allDualRingMan.SioNumber
                    && dd.dualRingManSend.ident1 == allDualRingMan.dualRingManSend.ident1
                    && dd.dualRingManSend.ident2 == allDualRingMan.dualRingManSend.ident2) {
                    // von der zweiten Seite wird das Telegramm wieder empfangen
                    m_TelegrammUmlauf = true;
                    if (SC_Help.In().aufbauÜberSio2) {
                        SC_Help.In().lastSecondSideAction = addressAction;
                        // The second side's last index is capped at SIO_NR. Example:
                        // lastFirstSideGVI_IDX 4, Count 3, SIO_NR 5 gives 4 + 1 - 3 = 2 < 5, so
                        // the index becomes 2; with SIO_NR 2 the test fails and the index becomes
                        // 2 from SIO_NR.
                        if ((SC_Help.In().lastFirstSideGVI_IDX + 1 - SC_Help.In().GviList.Count()) < MyGlobal.mySysPara.SIO_NR) {
                            SC_Help.In().lastSecondSideGVI_IDX = (byte)(SC_Help.In().GviList.Count() - 1);
                        }
                        else {
                            SC_Help.In().lastSecondSideGVI_IDX = (byte)(MyGlobal.mySysPara.SIO_NR);
                        }
                    }
                    else {
                        SC_Help.In().lastFirstSideAction = addressAction;
                        // When building over the first side, the last GVI index is simply the
                        // newest entry in the list.
                        SC_Help.In().lastFirstSideGVI_IDX = (byte)(SC_Help.In().GviList.Count() - 1);
                    }
                    GlobalViewHelpClass.clearGlobalView(this, false, true, !MyGlobal.mySysPara.SIOisSlave);
                    return true; // true zeigt an, dass kein Telegramm weiter abgefragt werden soll 
                                 // und das Telegramm beim StructUtilityClass.linkKnotenNeuAufbauen im 
                                 // Anwenderprogramm verwendet wird
                }
                else {
                    // A telegram that is not the ring echo stops polling only when this unit is an
                    // SIO slave.
                    return MyGlobal.mySysPara.SIOisSlave;
                }
            }
            return true; // kein Telegramm weiter abfragen
        }

        public void ServiceModeEndeAndCancel(bool _chancelAndClearGlobalView, bool _checkAndSendVoltage, bool _cancelAll) {
            // The flag makes the cancel run once. Repeated calls only log that level polling is
            // running and, for cancel-all, clear the global view.
            if (m_ServiceModeEnde == false) {
                m_ServiceModeEnde = true;
                addressAction = (_cancelAll) ? e_SET_ADDRESS_ACTION.cancelAddressWriting : e_SET_ADDRESS_ACTION.cancel;
                byte[] data;
                // A plain cancel sends one zero byte. Cancel-all sends two bytes with the first
                // set to 1, and only this path updates IsLoopEnabled.
                if (addressAction == e_SET_ADDRESS_ACTION.cancel) {
                    data = new byte[1];
                }
                else {
                    data = new byte[2];
                    data[0] = (byte)1; // Adresse löschen als ident1
                    IsLoopEnabled = _checkAndSendVoltage;
                }

                if (m_StandAloneDevice) {
                    // A stand-alone device stops the run flag and queues the cancel as a task
                    // driven by the 5000 tick handler. Its final argument is true for cancel-all
                    // or when no voltage check is requested.
                    SC_Help.In().run = false;
                    EventHandler tt = new EventHandler(InfoControlUpdateTimer5000_Tick);
                    taskManager.AddTask(new ServiceCommandInvoker(0, tt, LangResRuntime.stopTelegramUpdate, ServiceCommand.SIO_HardwareVersion, data,
                        (_cancelAll || !_checkAndSendVoltage)));
                }
                else {
                    // Falls back to address 0 when GviList is empty, so rootGVI_IDX is read only
                    // when there is at least one GVI.
                    byte ident1 = (byte)((SC_Help.In().GviList.Any()) ?
                        SC_Help.In().GviList.ElementAt(SC_Help.In().rootGVI_IDX).ViewItem.DevAdr : 0);
                    ExecuteCommand(ServiceCommand.SendOut_DoubleSio, ident1, data, null);
                }

            }
            else {
                DeviceCommunication_Message(LangReplaceTable4000.loadTextResource(LangResRuntime.pegelAbfrage) + " " + LangResRuntime.running, false);
                if (_cancelAll) {
                    GlobalViewHelpClass.clearGlobalView(this, false, false);
                }
            }
        }
    }
}
