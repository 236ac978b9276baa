using SYLELIA.System4000;
using System.Net.Sockets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MessageBox = System.Windows.MessageBox;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Controls;

namespace System4000
{
    /// <summary>
    /// Логика взаимодействия для ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        private void RemoveProgrammedFunctions_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            var items = this.DeviceSixteenthDataGrid.SelectedItems.Cast<TKDIMTFuncAlias>().ToList();

#if WELVIREL_CONFIG_MODEL // the configuration list of another program's device description, which holds the function records with their type and record (conf_type, eFAType, record, ListOfWELVIREL, rootFuncAlias)
            // Enabled when one to 1160 rows are selected; the comparison with rootFuncAlias is a
            // reference test on the freshly built list, so it holds only if rootFuncAlias is that
            // same list object.
            if (items.Count != 0 && items.Count <= 1160 || items == rootFuncAlias)
#else
            // Enabled when one to 1160 rows are selected.
            if (items.Count != 0 && items.Count <= 1160)
#endif
            {
                e.CanExecute = true;
            }
            else
            {
#if WELVIREL_CONFIG_MODEL
                // With no usable selection, the command is enabled only when a row past index 0 is
                // selected and an WELVIREL entry in devdes has a source equal to that row index.
                e.CanExecute = DeviceSixteenthDataGrid.SelectedIndex > 0 && TaldavoMain.devdes.ListOfWELVIREL.FirstOrDefault(im => im.source == DeviceSixteenthDataGrid.SelectedIndex) != null;
#else
                // With no usable selection, the command is enabled only when a row past index 0 is
                // selected and a function of the item has a source equal to that row index.
                e.CanExecute = DeviceSixteenthDataGrid.SelectedIndex > 0 && GlobalItem.KDFContent.TKDIMTFuncAliasList.FirstOrDefault(im => im.source == DeviceSixteenthDataGrid.SelectedIndex) != null;
#endif
            }
        }

        private void RemoveProgrammedFunctions_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The selection is copied into a list before the dialog opens, so removing rows later
            // does not change the collection being iterated.
            var items = this.DeviceSixteenthDataGrid.SelectedItems.Cast<TKDIMTFuncAlias>().ToList();

            MessageBoxSystem4000 messageBox = new MessageBoxSystem4000()
            {
                horizontalGridCount = 3,
                verticalGridCount = 3,
                iconState = false,
                timerEnabled = false,
                IconImage = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(System.Drawing.SystemIcons.Question.Handle, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions()),
                message = "Вы уверены, что хотите удалить?",
                messageType = MessageBoxSystem4000.MessageStateColor.Attention,
                menuAlignment = MessageBoxSystem4000.MenuAlignment.bottomToRight,
                buttonContent = MessageBoxSystem4000.ButtonImage.OkCancel
            };

            if (messageBox.ShowDialog() == true)
            {
                foreach (TKDIMTFuncAlias item in items)
                {
#if WELVIREL_CONFIG_MODEL
                    // A Description alias removes its linked record first, then the alias itself;
                    // other types remove only the alias.
                    if (item.conf_type == eFAType.Description)
                    {
                        LogicTable.m_devdes.ListOfConfiguration.Remove(item.record);
                    }
                    LogicTable.m_devdes.ListOfConfiguration.Remove(item);
#else
                    // The logic rows of the function go first, then the function itself.
                    GlobalItem.LogicTableControl.userDeleteFunction(item);
#endif
                }
            }
        }



        /// <summary>
        /// The function chosen in the programmed functions grid is the one export and the logic
        /// record commands work on.
        /// </summary>
        private void DgProgrammedFunctions_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SelectedFuncAlias = DeviceSixteenthDataGrid.SelectedItem as TKDIMTFuncAlias;
        }

        private void AddLogicRecord_Up_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if WELVIREL_CONFIG_MODEL
            // FirstOrDefault returns null when no Program entry exists, so reading .value then
            // throws; this needs at least one Program record in the configuration.
            e.CanExecute = LogicTable.m_devdes.ListOfConfiguration.Count > 1257 && !TaldavoMain.CanChangeLogicTableState(this) && SelectedFuncAlias.index != 0 && LogicTable.m_devdes.ListOfConfiguration.IndexOf(SelectedFuncAlias.record) > LogicTable.m_devdes.ListOfConfiguration.Where(x => x.conf_type == eFAType.Program).FirstOrDefault().value && LogicTable.m_devdes.ListOfConfiguration.IndexOf(SelectedFuncAlias.record) > 3;
#else
            // The selected function moves up within the item's functions; not while the
            // simulation has the table in its debug state.
            e.CanExecute = LogicTable.m_devdes != null && !TaldavoMain.CanChangeLogicTableState(this) && SelectedFuncAlias != null && GlobalItem.KDFContent.TKDIMTFuncAliasList.IndexOf(SelectedFuncAlias) > 0;
#endif
        }

        private void AddLogicRecord_Down_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if WELVIREL_CONFIG_MODEL
            // Moving down needs the record above the last position and more than one slot past the
            // Program entry's value, so the record can never move up to the Program boundary.
            e.CanExecute = LogicTable.m_devdes.ListOfConfiguration.Count > 1257 && !TaldavoMain.CanChangeLogicTableState(this) && SelectedFuncAlias.index != 0 && LogicTable.m_devdes.ListOfConfiguration.IndexOf(SelectedFuncAlias.record) < LogicTable.m_devdes.ListOfConfiguration.Count - 1 && LogicTable.m_devdes.ListOfConfiguration.IndexOf(SelectedFuncAlias.record) > LogicTable.m_devdes.ListOfConfiguration.Where(x => x.conf_type == eFAType.Program).FirstOrDefault().value + 1;
#else
            // Moving down needs a function above the last position.
            e.CanExecute = LogicTable.m_devdes != null && !TaldavoMain.CanChangeLogicTableState(this) && SelectedFuncAlias != null && GlobalItem.KDFContent.TKDIMTFuncAliasList.IndexOf(SelectedFuncAlias) >= 0 && GlobalItem.KDFContent.TKDIMTFuncAliasList.IndexOf(SelectedFuncAlias) < GlobalItem.KDFContent.TKDIMTFuncAliasList.Count - 1;
#endif
        }
        private void RemoveLogicRecord_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if WELVIREL_CONFIG_MODEL
            e.CanExecute = LogicTable.m_devdes.ListOfConfiguration.Count > 1257 && !TaldavoMain.CanChangeLogicTableState(this) && SelectedFuncAlias.source == 1;
#else
            e.CanExecute = LogicTable.m_devdes != null && !TaldavoMain.CanChangeLogicTableState(this) && SelectedFuncAlias != null && SelectedFuncAlias.source == 1;
#endif
        }
        private void CheckLogicRecords_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled exactly when CanChangeLogicTableState returns true, which is the reverse of
            // the condition used by the add and remove handlers.
            e.CanExecute = TaldavoMain.CanChangeLogicTableState(this);
        }

        private void CheckLogicRecords_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // CheckFunctions runs before the results are copied, so the list box shows the
            // checkResults from this run only.
            TaldavoMain.CheckFunctions(this.ListBox_CheckResult);

            foreach (CheckResult result in TaldavoMain.checkResults)
            {
                this.ListBox_CheckResult.Items.Add(result);
            }
        }



        private void NextLineStep_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The breakpoint at the initially selected row is removed before stepping, so the
            // device does not stop on it again.
            RemoveBPAction(GlobalItem.LogicTableControl, _dataGrid_InitialSelectedIndex);
            // Debug packets are 10 bytes: dispatch code in byte 0, debug command in byte 1, and
            // the rest zero by array default.
            byte[] msg = new byte[10];

            msg[0] = (byte)eUDPDispatchCodes.Debug;
            msg[1] = (byte)eDebugCommand.ExecuteNextLine;

            UDPSendHelper.SendMessage(ConfigUdpClient, msg.ToArray(), 0);
        }
        private void NextLineBreakpoint_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RemoveBPAction(GlobalItem.LogicTableControl, _dataGrid_InitialSelectedIndex);
            byte[] msg = new byte[10];

            msg[0] = (byte)eUDPDispatchCodes.Debug;
            msg[1] = (byte)eDebugCommand.GetCurrentLogicState;
            msg[2] = (byte)0x00;
            msg[3] = (byte)0x00;
            msg[4] = (byte)0x00;
            msg[5] = (byte)0x00;
            msg[6] = (byte)0x00;

            UDPSendHelper.SendMessage(ConfigUdpClient, msg.ToArray(), 0);
        }
        private void NextLinePause_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            byte[] msg = new byte[10];

            // Toggles: a paused session gets Resume and marks debugging active; otherwise it gets
            // Pause and marks debugging inactive. The local state is changed before the packet is
            // sent.
            if (TaldavoMain.IsDebugPaused(this))
            {
                msg[0] = (byte)eUDPDispatchCodes.Debug;
                msg[1] = (byte)eDebugCommand.DebugResume;
                msg[2] = (byte)0x00;
                msg[3] = (byte)0x00;
                msg[4] = (byte)0x00;
                msg[5] = (byte)0x00;
                msg[6] = (byte)0x00;

                TaldavoMain.DebugStateEnabled(this, true);
            }
            else
            {
                msg[0] = (byte)eUDPDispatchCodes.Debug;
                msg[1] = (byte)eDebugCommand.DebugPause;
                msg[2] = (byte)0x00;
                msg[3] = (byte)0x00;
                msg[4] = (byte)0x00;
                msg[5] = (byte)0x00;
                msg[6] = (byte)0x00;

                TaldavoMain.DebugStateEnabled(this, false);
            }

            UDPSendHelper.SendMessage(ConfigUdpClient, msg.ToArray(), 0);
        }
        private void m_SimulationDebugWorker_Disposed(object sender, EventArgs e)
        {

        }
        private void EndWELVIRELSimulation_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IsSimulationRun;
        }
        private void EndWELVIRELSimulation_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            CloseSimulation();
        }
        private void SendWELVIRELSimulationRecord_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
#if SIMULATION_CANVAS_MODEL // the trigger events Id0, R1 and Delete and the records of another program's simulation canvas
            // The trigger events built from m_dId0 are sent first, and then the simulation record
            // with R1.
            SendTraggeredEvents(TaldavoMain.ChechBoxStateToETriggereEvent(this.m_dId0, eTriggerEvent.Id0));

            SendSimulation(this.m_dId0, eTriggerEvent.R1);
#else
            // The telegram of the chosen record is sent first, and then the simulation record
            // as coming.
            SendTraggeredEvents(TaldavoMain.ChechBoxStateToETriggereEvent(this.m_ActSimulationRecord, eTriggerEvent.TriggerEventExternal));

            SendSimulation(this.m_ActSimulationRecord, eTriggerEvent.kommend);
#endif
        }
        private void DeleteWELVIRELSimulationRecord_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var items = this.DeviceFifteenthDataGrid.SelectedItems.Cast<SimulationAdapter>().ToList();

            foreach (SimulationAdapter value in items)
            {
#if SIMULATION_CANVAS_MODEL
                // The Delete event goes to the device before the adapter leaves m_TestingData, so
                // the record is still readable when it is sent.
                SendTraggeredEvents(TaldavoMain.ChechBoxStateToETriggereEvent(value.records, eTriggerEvent.Delete));
#else
                // The going event goes to the device before the adapter leaves the simulation list,
                // so the record is still readable when it is sent.
                SendTraggeredEvents(TaldavoMain.ChechBoxStateToETriggereEvent(value.WelvirelIn, eTriggerEvent.gehend));
#endif

                this.m_SimulationAdapterList.Remove(value);
            }
        }
        private void DeleteDebugResults_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            TaldavoMain.CheckFunctions(this.ListBox_CheckResult);
        }
        /// <summary>
        /// Step, breakpoint and pause go to the running simulation, as End does.
        /// </summary>
        private void NextLineStep_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IsSimulationRun;
        }
        private void NextLineBreakpoint_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IsSimulationRun;
        }
        private void NextLinePause_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IsSimulationRun;
        }
        private void SendWELVIRELSimulationRecord_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IsSimulationRun;
        }
        private void DeleteWELVIRELSimulationRecord_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DeviceFifteenthDataGrid.SelectedItems.Count > 0;
        }
        private void DeleteDebugResults_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ThirteenthOptionListBoxAlt.Items.Count > 0;
        }
        private void AddKDFIMTIn_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if WELVIREL_CONFIG_MODEL
            // The same count threshold of 1257 gates the up, down and remove logic commands.
            e.CanExecute = LogicTable.m_devdes.ListOfConfiguration.Count > 1257;
#else
            // Inputs can be added once the device description of the logic is loaded, as for the
            // up, down and remove logic commands.
            e.CanExecute = LogicTable.m_devdes != null;
#endif
        }



        /// <summary>
        /// Sends a simulation telegram to the device.
        /// </summary>
        private void SendTraggeredEvents(byte[] telegram)
        {
            UDPSendHelper.SendMessage(ConfigUdpClient, telegram, 0);
        }

        /// <summary>
        /// Takes the breakpoint off the logic row at the index, so the device does not stop there
        /// again.
        /// </summary>
        private static void RemoveBPAction(LogicTable table, int index)
        {
            if (index >= 0 && index < table.m_table.Count)
            {
                table.m_table[index].IsDebugging = false;
            }
        }

        /// <summary>
        /// Ends the logic simulation: the simulation program is stopped if it still runs, the UDP
        /// connections are closed (which also ends the status receive loop), the logic rows leave
        /// their debug state and the window its simulation state. Runs on the window's thread, as
        /// the process and worker events that call it come from other threads.
        /// </summary>
        private void CloseSimulation()
        {
            Dispatcher.Invoke(new Action(() =>
            {
                if (ExternalProcess != null && !ExternalProcess.HasExited)
                {
                    ExternalProcess.Kill();
                }
                ConfigUdpClient?.Close();
                StatusUdpClient?.Close();
                ApplyDebugStateToLogic(false);
                IsBreakpointsRun = false;
                IsBreakpointsWait = false;
                IsSimulationRun = false;
            }));
        }
    }



}
