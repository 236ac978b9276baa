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
            GlobalViewItem _VmBItems;
            // Only items that hold a configuration (KDF, with its event memory) open the dialog;
            // any other item, or an item that can't be resolved, does nothing.
            if (ExecutedRoutedEventArgsToGlobalViewItem(e, out _VmBItems) && _VmBItems.IsElementType_CanHaveKDF)
            {
                EventMemoryWindow _EventMemoryWindow = new(_VmBItems) { Owner = GetParentWindow() };
                _ = _EventMemoryWindow.ShowDialog();
            }
        }
        public void EventMemoryConfig_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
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
        }
        #endregion

        #region CurrentEvents
        private void CurrentEvents_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The dialog opens only while a device is connected to the PC; otherwise the command
            // does nothing.
            if (globalViewHelpClass.PcAndDeviceAreConnect)
            {
                var _Current = new CurrentEventsWindow() { Owner = GetParentWindow() };
                _ = _Current.ShowDialog();
            }
        }
        #endregion
        #region CheckLoopResistance

        public void CheckLoopResistanceCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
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
        }
        public void CheckLoopResistance(bool _IsShowLoopResistance, bool _LoopResistanceToKDF)
        {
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
        }
        public void LoopResistanceToKDFCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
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
