using System;
using System.Collections.Generic;
using System.ComponentModel;
using System4000.Logging;
using System4000.ServiceCommands;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        #region EventMemoryConfig
        public void EventMemoryConfig_Executed(object sender, ExecutedRoutedEventArgs e)
        {
#if UNIT200_MODEL // the UNIT200 units, their unit counts and unit tasks (SC200 functions, CSV log) of another program
            GlobalViewItem _VmBItems;
            // Only UNIT200 items whose unit count is in 7, 11, 15, …, 51 open the dialog. These
            // are the values 4k + 3 for k = 1 to 12; any other count, or an item that can't be
            // resolved, does nothing.
            if (GetMbItemFromObject(e, out _VmBItems) && _VmBItems.m_UnitType == GlobalViewItem.UnitType.UNIT200 && (_VmBItems.m_UnitCount == 7 || _VmBItems.m_UnitCount == 11 || _VmBItems.m_UnitCount == 15 || _VmBItems.m_UnitCount == 19 || _VmBItems.m_UnitCount == 23 || _VmBItems.m_UnitCount == 27 || _VmBItems.m_UnitCount == 31 || _VmBItems.m_UnitCount == 35 || _VmBItems.m_UnitCount == 39 || _VmBItems.m_UnitCount == 43 || _VmBItems.m_UnitCount == 47 || _VmBItems.m_UnitCount == 51))
            {
                EventMemoryWindow _EventMemoryWindow = new(_VmBItems) { Owner = GetParentWindow() };
                _ = _EventMemoryWindow.ShowDialog();
            }
#else
            GlobalViewItem _VmBItems;
            // Only items that hold a configuration (KDF, with its event memory) open the dialog;
            // any other item, or an item that can't be resolved, does nothing.
            if (ExecutedRoutedEventArgsToGlobalViewItem(e, out _VmBItems) && _VmBItems.IsElementType_CanHaveKDF)
            {
                EventMemoryWindow _EventMemoryWindow = new(_VmBItems) { Owner = GetParentWindow() };
                _ = _EventMemoryWindow.ShowDialog();
            }
#endif
        }
        public void EventMemoryConfig_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if UNIT200_MODEL // the UNIT200 units, their unit counts and unit tasks (SC200 functions, CSV log) of another program
            // This list is used only to test whether any selected unit exists.
            List<GlobalViewItem> _VmBItems = GetVmBs(true);

            if (e.ToEnum<e_Status4000>() == e_Status4000.VISIBLE)
            {
                if (_VmBItems.Any())
                {
                    // This uses the same count set as the execute handler. For a count outside the
                    // set, Enabled is never called here, so the command keeps whatever state it
                    // had before this handler ran.
                    if (GetMbItemFromObject(e, out GlobalViewItem _VmB) && (_VmB.m_UnitCount == 7 || _VmB.m_UnitCount == 11 || _VmB.m_UnitCount == 15 || _VmB.m_UnitCount == 19 || _VmB.m_UnitCount == 23 || _VmB.m_UnitCount == 27 || _VmB.m_UnitCount == 31 || _VmB.m_UnitCount == 35 
                        || _VmB.m_UnitCount == 39 || _VmB.m_UnitCount == 43 || _VmB.m_UnitCount == 47 || _VmB.m_UnitCount == 51))
                    {
                        // The unit type is checked only after the count matches. A matching count
                        // on a non-UNIT200 item explicitly disables the command.
                        e.Enabled(_VmB.m_UnitType == GlobalViewItem.UnitType.UNIT200);
                    }
                }
            }
            else
            {
                if (_VmBItems.Any())
                {
                    // When the status is not VISIBLE, a selected unit and a CheckState result of 0
                    // decide the state. The count and type rules do not apply on this path.
                    e.Enabled(Keyboard.Modifiers.CheckState(ModifierKeys.Control, true) == 0);
                }
            }
#else
            // This list is used only to test whether any selected unit exists.
            List<GlobalViewItem> _VmBItems = GetVmBs(true);

            if (IsVisible)
            {
                if (_VmBItems.Any())
                {
                    // This uses the same rule as the execute handler: the item must hold a
                    // configuration.
                    if (ExecutedRoutedEventArgsToGlobalViewItem(e, out GlobalViewItem _VmB))
                    {
                        e.CanExecute = _VmB.IsElementType_CanHaveKDF;
                    }
                }
            }
            else
            {
                if (_VmBItems.Any())
                {
                    // When the view is not shown, a selected item and the Control key not held
                    // decide the state. The configuration rule does not apply on this path.
                    e.CanExecute = (Keyboard.Modifiers & ModifierKeys.Control) == 0;
                }
            }
#endif
        }
        #endregion

        #region CurrentEvents
        private void CurrentEvents_Executed(object sender, ExecutedRoutedEventArgs e)
        {
#if UNIT200_MODEL // the UNIT200 units, their unit counts and unit tasks (SC200 functions, CSV log) of another program
            // The dialog opens only when globalViewHelpClass compares above zero; otherwise the
            // command does nothing.
            if (globalViewHelpClass > 0)
            {
                var _Current = new CurrentEventsWindow() { Owner = GetParentWindow() };
                _ = _Current.ShowDialog();
            }
#else
            // The dialog opens only while a device is connected to the PC; otherwise the command
            // does nothing.
            if (globalViewHelpClass.PcAndDeviceAreConnect)
            {
                var _Current = new CurrentEventsWindow() { Owner = GetParentWindow() };
                _ = _Current.ShowDialog();
            }
#endif
        }
        #endregion
        #region CheckLoopResistance

        public void CheckLoopResistanceCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if UNIT200_MODEL // the UNIT200 units, their unit counts and unit tasks (SC200 functions, CSV log) of another program
            bool _CanCheckLoopResistance = false;
            if (Functions4000.IsSc200VisibleUnits(this) && (globalViewHelpClass != GlobalViewHelpClass.Template))
            {
                bool _ContainsNotRunningTasks = GetVmBs(true).OfType<GlobalViewItem>().Any(globalViewItem => !globalViewItem.m_ContainsRunningTasks);

                int _VmBsNotSelectedCount = GetVmBs(false).OfType<GlobalViewItem>().Count(globalViewItem => globalViewItem.m_Selected == false && globalViewItem.m_UnitType == GlobalViewItem.UnitType.UNIT200);
                // At least one UNIT200 unit must be unselected, and no queued or running task may
                // be a job or a test. Otherwise the check stays disabled.
                if (_VmBsNotSelectedCount > 0 && (!m_TaskManager.Any(static solreTecTask => ((e_UnitTaskType)solreTecTask.Properties.CustomTaskType).IsJob() || ((e_UnitTaskType)solreTecTask.Properties.CustomTaskType).IsTest())))
                {
                    // Every selected item must contain running tasks. If nothing is selected, Any
                    // returns false, so this yields true.
                    _CanCheckLoopResistance = _ContainsNotRunningTasks == false;
                }
            }
            e.Enabled(_CanCheckLoopResistance);
#else
            bool _CanCheckLoopResistance = false;
            if (Singletons.LoopResistanceSupport.IsSupported(this))
            {
                bool _ContainsNotRunningTasks = GetVmBs(true).OfType<GlobalViewItem>().Any(globalViewItem => !m_TaskManager.TaskExists(solreTecTask => solreTecTask.m_DevAdr == globalViewItem.DevAdr));

                int _VmBsNotSelectedCount = GetVmBs(false).OfType<GlobalViewItem>().Count(globalViewItem => globalViewItem.IsSelect == false && globalViewItem.IsInDualMode);
                // At least one device on the dual ring must be unselected, and no queued or running
                // task may be a service command. Otherwise the check stays disabled.
                if (_VmBsNotSelectedCount > 0 && (!m_TaskManager.TaskExists(static solreTecTask => solreTecTask is ServiceCommandInvoker)))
                {
                    // Every selected item must contain running tasks. If nothing is selected, Any
                    // returns false, so this yields true.
                    _CanCheckLoopResistance = _ContainsNotRunningTasks == false;
                }
            }
            e.CanExecute = _CanCheckLoopResistance;
#endif
        }
        public void CheckLoopResistance(bool _IsShowLoopResistance, bool _LoopResistanceToKDF)
        {
#if UNIT200_MODEL // the UNIT200 units, their unit counts and unit tasks (SC200 functions, CSV log) of another program
            // The display flag is set before any unit is checked, so it changes even when no
            // UNIT200 unit exists and no command is queued.
            _ = Functions4000.SetShowLoopResistanceInView(this, _IsShowLoopResistance);
            var _VmBs = GetVmBs().OfType<GlobalViewItem>().Where(vmb => vmb.m_UnitType == GlobalViewItem.UnitType.UNIT200).ToList();

            if (_VmBs.Any())
            {
                // The handler captures the list and calls First again when the task completes. It
                // removes only the RelPruefen_32 task sent by that first unit.
                EventHandler _CompletedEventHandler = (s, e) => m_TaskManager.RemoveTaskIf(solreTecTask => solreTecTask.Properties.CustomTaskType is ServiceCommandInvoker i && i.ServiceCommand.CommandByte == (byte)ServiceCommand.RelPruefen_32 && i.Message.IsSender(_VmBs.First().GetDownload4000()));
                // The command goes only to the first UNIT200 unit. Further units in the list get
                // no command from this call.
                ServiceCommandInvoker _SerivceCommand = new(_VmBs.First().GetDownload4000(), _CompletedEventHandler, e_TN4000.Send_ServiceCommand, ServiceCommand.RelPruefen_32, transmissionMessage: false);

                _ = m_TaskManager.AddToTaskQueue(_SerivceCommand);
            }
            else
            {
                // This runs when the view holds no UNIT200 unit. The user gets a message instead
                // of a queued command.
                _ = CSVLog.GetCSVLogFromResourceKey(nameof(Resources.str5607)).NotifyMessage(nameof(Resources.str5629));
            }
#else
            // The display flag is set before any unit is checked, so it changes even when no
            // device is on the dual ring and no command is queued.
            IsShowLoopResistance = _IsShowLoopResistance;
            var _VmBs = GetVmBs().OfType<GlobalViewItem>().Where(vmb => vmb.IsInDualMode).ToList();

            if (_VmBs.Any())
            {
                // The task manager drops the task itself once it has completed.
                EventHandler _CompletedEventHandler = null;
                // The ring resistance is measured by the first device on the dual ring. Further
                // devices in the list get no command from this call.
                ServiceCommandInvoker _SerivceCommand = new(_VmBs.First().DevAdr, _CompletedEventHandler, nameof(ServiceCommand.SCMD_MEASURE_RINGRESISTANCE), ServiceCommand.SCMD_MEASURE_RINGRESISTANCE, null, false);

                m_TaskManager.AddTask(_SerivceCommand);
            }
            else
            {
                // This runs when the view holds no device on the dual ring. The user gets a message
                // instead of a queued command.
                _ = MessageBox.Show(Properties.Language.Keine_Messung_und_Überwachung_des_Ringwiderstandes, Properties.Language.Prüfen_des_Ringwiderstandes);
            }
#endif
        }
        public void LoopResistanceToKDFCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if UNIT200_MODEL // the UNIT200 units, their unit counts and unit tasks (SC200 functions, CSV log) of another program
            bool _Checked = false;
            if (Functions4000.IsSc200VisibleUnits(this) && (globalViewHelpClass == GlobalViewHelpClass.Template))
            {
                int _VmBsCount = GetVmBs().OfType<GlobalViewItem>().Count(globalViewItem => globalViewItem.m_UnitType == GlobalViewItem.UnitType.UNIT200);
                // (n - 1) * 50 > 50 holds only for n >= 3 UNIT200 units. With two units, (2 - 1) *
                // 50 = 50, which is not greater than 50, so the command stays disabled.
                if (_VmBsCount > 0 && ((_VmBsCount - 1) * 50) > 50)
                {
                    _Checked = true;
                }
            }
            e.Enabled(_Checked);
#else
            bool _Checked = false;
            if (Singletons.LoopResistanceSupport.IsSupported(this))
            {
                int _VmBsCount = GetVmBs().OfType<GlobalViewItem>().Count(globalViewItem => globalViewItem.IsInDualMode);
                // (n - 1) * 50 > 50 holds only for n >= 3 devices on the dual ring. With two
                // devices, (2 - 1) * 50 = 50, which is not greater than 50, so the command stays
                // disabled.
                if (_VmBsCount > 0 && ((_VmBsCount - 1) * 50) > 50)
                {
                    _Checked = true;
                }
            }
            e.CanExecute = _Checked;
#endif
        }
        #endregion

        /// <summary>
        /// An item's image logo (display bits) as a bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ConvertGrafiklogoMode(byte[] grafiklogo)
        {
            return LogoFunction.BytesToBitmap(grafiklogo);
        }

        /// <summary>
        /// The window that holds the view: the owner of the dialogs its commands open.
        /// </summary>
        private Window GetParentWindow()
        {
            return ParentWindow();
        }

        /// <summary>
        /// The items of the view the unit commands work on: the selected ones, or all.
        /// </summary>
        private List<GlobalViewItem> GetVmBs(bool _onlySelected = false)
        {
            return _onlySelected ? GetSelectedItems(this, false) : GetGlobalViewItems(this, false);
        }
    }
}
