using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static System4000.ServiceCommands.DeviceCommunication;

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        // Geraete einlesen
        public void GeräteEinlesen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            MainWindow.ShowTopologie(String.Format(Properties.Language._("Start detection of inspectors in Colorado")) + "...");
#if DONGLE_MODEL // the prog-out jumper (dongle) check of another program's inspectors
            // A set prog out jumper does not stop the read; the user is warned and may still
            // proceed, and the list is read only on a Yes answer.
            if (ChangeDonglePositionWindow.IsDongleInProgOut(this))
            {
                string[] infoText = new string[8];
                infoText[0] = Language._("Can't read inspectors because");
                infoText[1] = Language._("beyond 1 or more inspectors");
                infoText[2] = Language._("the prog out jumper ");
                infoText[3] = Language._("is set.");
                infoText[4] = Language._("Please remove the jumper ");
                infoText[5] = Language._("and try again.");
                infoText[6] = Language._("If it will not work");
                infoText[7] = Language._(" remove all prog out jumpers.");
                // The eight fragments are translated one by one and joined with single spaces, so
                // fragments 2, 4 and 7 already carry their own edge spaces and yield double spaces
                // in the text.
                String info = String.Join(" ", infoText);
                MessageBoxSystem4000 mb = new MessageBoxSystem4000();
                mb.ShowRestartText = mb.ShowCancelText = true;
                mb.ShowInfo(info);
                mb.ShowYesNoQuestion(String.Format(Language._("Proceed ?")));
                if (mb.DialogResult == true)
                {
                    _deviceCommunication.ReadTopology(ServiceCommands.TopologieReadTyp.NewList, DeviceCollection, this);
                }
            }
            else
            {
                _deviceCommunication.ReadTopology(ServiceCommands.TopologieReadTyp.NewList, DeviceCollection, this);
            }
#else
            _deviceCommunication.Start(ServiceCommands.TopologieReadTyp.NewList, DeviceCollection, this);
#endif
        }

        // Auto Config
        public void AutoConfig_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var wnd = new LiveListTopologieInfoWindow();
            wnd.ShowDialog();
        }
        // Topology | Analyse
        public void TopologieAnalysieren_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var wnd = new AnalyseTopologieWindow();
            wnd.Owner = DeviceCollection;
            wnd.ShowDialog();

            // The analysis window can change the device list, so the count is announced again
            // after it closes.
            OnPropertyChanged("AnzahlGeraete");
        }

        #region private void WartungsmodeCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        /// <summary>
        /// Only selected items under the mouse pointer are switched; with nothing selected the
        /// handler returns before anything is queued.
        /// </summary>
        private void WartungsmodeCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            List<GlobalViewItem> selectedItems = GetSelectedItems(this, false);
            if (selectedItems.Any() == false)
                return;

            // The routing is taken from the first selected item and used for every task in the
            // loop, so all switched devices share that route when one exists.
            GlobalViewHelpClass.RoutingInfo routingInfo = GlobalViewHelpClass.GetRoutingInfo(selectedItems.First());

            List<SOLRETECTask> addTasks = new List<SOLRETECTask>();

            foreach (GlobalViewItem globalViewItem in selectedItems)
            {
                if (this.MouseOverItem(globalViewItem))
                {
                    // Without a routing the request goes straight to the device's own address; the
                    // two flags after the payload record whether the target address differs from
                    // the device and whether a routing was found.
                    byte devAddress = routingInfo != null && routingInfo.IsActive ? routingInfo.TargetItem.DevAdr : globalViewItem.DevAdr;

                    // The payload follows the current SystemMode: 1 when it is set, 0 when it is
                    // not. The flag is then written back with the same value, so this handler
                    // never flips it itself.
                    if (globalViewItem.IsWartungsmode)
                    {
                        addTasks.Add(DeviceTask.NewReadWrite(devAddress, globalViewItem, ServiceCommands.ServiceCommand.SwitchMaintenanceMode, new[] { (byte)1 }, true,
                            globalViewItem.DevAdr != devAddress, routingInfo != null));

                        globalViewItem.IsWartungsmode = true;
                    }
                    else
                    {
                        addTasks.Add(DeviceTask.NewReadWrite(devAddress, globalViewItem, ServiceCommands.ServiceCommand.SwitchMaintenanceMode, new[] { (byte)0 }, false,
                            globalViewItem.DevAdr != devAddress, routingInfo != null));

                        globalViewItem.IsWartungsmode = false;
                    }
                }
            }
            // Tasks are queued together in one call, and only when at least one item passed the
            // mouse check.
            if (addTasks.Any())
                m_TaskManager.AddTask(addTasks);
        }
        #endregion
        #region private void DualErrorCounter_Executed(object sender, ExecutedRoutedEventArgs e)
        private void DualErrorCounter_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            List<GlobalViewItem> selectedItems = GetSelectedItems(this, true);
            if (selectedItems.Any() == false)
                return;

            // Only CQ dual items from the selection reach the window; the list may be empty if
            // none of the selected items is of that type.
#if ITEM_CLASS_MODEL // item classes (Life4000, SirenAlarm4000, the adapter and box classes) of another program
            var DualErrorCQWindow = new DualErrorCountWindow(selectedItems.Where(x => x is _23doubleGlobalViewItem_CQ).ToList()) { Owner = DeviceCollection };
#else
            var DualErrorCQWindow = new DualErrorCountWindow(selectedItems.Where(x => x.IsInDualMode).ToList()) { Owner = DeviceCollection };
#endif
            DualErrorCQWindow.ShowDialog();
        }
        #endregion

        #region DeviceAddress
        #region private void ChangeDevAdr_Enabled(object sender, CanExecuteRoutedEventArgs e)
        private void ChangeDevAdr_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Changing a device address is always allowed, whatever is selected.
            e.CanExecute = true;
        }
        #endregion

        /// <summary>
        /// The new address of the selected device (the addresses of the other devices are taken)
        /// goes to the device (SCMD_SETDEVADR: new address, dual mode; through its router where it
        /// has one) and, once the device has taken it, to the item.
        /// </summary>
        private void ChangeDevAdr_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (!ExecutedRoutedEventArgsToGlobalViewItem(e, out var gvItem))
                return;
            List<byte> devAdrList = Children.OfType<GlobalViewItem>().Where(item => item != gvItem).Select(item => item.DevAdr).ToList();
            var wnd = new ChangeDevAdrWindow(gvItem, devAdrList) { Owner = DeviceCollection };
            if (wnd.ShowDialog() != true)
                return;
            byte newDevAdr = wnd.NewDevAdr;
            byte[] data = { newDevAdr, (byte)(gvItem.IsInDualMode ? ServiceCommands.e_SetDevAdrParam.DUAL_AKTIV : ServiceCommands.e_SetDevAdrParam.NOT_DUAL_AKTIV) };
            EventHandler finished = (s, args) =>
            {
                if (((SOLRETECTask)s).Result != SOLRETEC.SOLRETEC_NakType.SOLRETECError_OK)
                    return;
                gvItem.DevAdr = newDevAdr;
            };
            // A device behind a router is addressed through it, as the LED test does.
            GlobalViewHelpClass.RoutingInfo ri = GlobalViewHelpClass.GetRoutingInfo(gvItem);
            m_TaskManager.AddTask(new ServiceCommandInvoker(ri == null ? gvItem.DevAdr : ri.Routing, finished, "ChangeDevAdr", ServiceCommands.ServiceCommand.SCMD_SETDEVADR, data, false, gvItem.DevAdr, ri != null));
        }

        /// <summary>
        /// The features of the selected device.
        /// </summary>
        private void ConfigFeature_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (ExecutedRoutedEventArgsToGlobalViewItem(e, out var gvItem))
                new FeatureWindow(gvItem) { Owner = DeviceCollection }.ShowDialog();
        }
        #endregion
        #region DualConfig
        public void DualConfig_Executed(object sender, ExecutedRoutedEventArgs e)
        {
#if PRODUCT_MODEL // the product numbers (e_DIC, e_MODEL) and device states of another program
            // The window opens only for a selected dual item of one of the six listed models; any
            // other selection does nothing.
            if (TryGetSelectedItem(e, out var gvItem)
                && gvItem.ProductNr == e_DIC.DUAL_Q && (gvItem.ProductSubNr == (byte)e_MODEL.IQ_BASIC
                                                    || gvItem.ProductSubNr == (byte)e_MODEL.IQ_EASY
                                                    || gvItem.ProductSubNr == (byte)e_MODEL.IQ_STANDARD
                                                    || gvItem.ProductSubNr == (byte)e_MODEL.IQ_BASIC_PLUS
                                                    || gvItem.ProductSubNr == (byte)e_MODEL.IQ_STANDARD_PLUS
                                                    || gvItem.ProductSubNr == (byte)e_MODEL.IQ_COMFORT))
#else
            // The window opens only for a selected item in dual mode; any other selection does
            // nothing.
            if (ExecutedRoutedEventArgsToGlobalViewItem(e, out var gvItem)
                && gvItem.IsInDualMode)
#endif
            {

                var wnd = new DualConfigWindow(gvItem) { Owner = DeviceCollection };
                wnd.ShowDialog();
            }
        }
        public void DualConfig_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            List<GlobalViewItem> selectedItems = GetSelectedItems(this, false);

            // "Mehrfach" needs a selection whose selected item is in dual mode, while "Serie" is
            // enabled only when nothing is selected. Any other parameter leaves CanExecute at its
            // default false.
            if (e.Parameter?.ToString() == "Mehrfach")
            {
                if (selectedItems.Any())
                {
#if PRODUCT_MODEL // the product numbers (e_DIC, e_MODEL) and device states of another program
                    if (TryGetSelectedItem(e, out var gvItem))
                    {
                        if (gvItem.ProductNr == e_DIC.DUAL_Q && (gvItem.ProductSubNr == (byte)e_MODEL.IQ_BASIC
                                                                                || gvItem.ProductSubNr == (byte)e_MODEL.IQ_EASY
                                                                                || gvItem.ProductSubNr == (byte)e_MODEL.IQ_STANDARD
                                                                                || gvItem.ProductSubNr == (byte)e_MODEL.IQ_BASIC_PLUS
                                                                                || gvItem.ProductSubNr == (byte)e_MODEL.IQ_STANDARD_PLUS
                                                                                || gvItem.ProductSubNr == (byte)e_MODEL.IQ_COMFORT))
#else
                    if (ExecutedRoutedEventArgsToGlobalViewItem(e, out var gvItem))
                    {
                        if (gvItem.IsInDualMode)
#endif
                        {
                            e.CanExecute = true;
                        }
                    }
                }
            }
            else if (e.Parameter?.ToString() == "Serie")
            {
                if (selectedItems.Count() == 0)
                {
                    e.CanExecute = true;
                }
            }
        }

        #endregion

        #region public void FilterConfig_Enabled(object sender, CanExecuteRoutedEventArgs e)
        public void FilterConfig_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if PRODUCT_MODEL // the product numbers (e_DIC, e_MODEL) and device states of another program
            // Both counts scan the same controls: all FIRE_FIGHTER devices, and those among them
            // in NORMAL state, so the second count is never larger than the first.
            var filterCount = this.GetDeviceControlls()
                .Count(devControll => devControll.ProductNr == e_DIC.FIRE_FIGHTER);

            var gefundeneFilterCount = this.GetDeviceControlls()
                .Count(devControll => devControll.ProductNr == e_DIC.FIRE_FIGHTER && devControll.DeviceState == e_DEVSTATE.NORMAL);

#else
            // Both counts scan the same controls: all devices with a fire fighter panel (FBF),
            // and those among them whose configuration is read, so the second count is never
            // larger than the first.
            var filterCount = this.GetDeviceControlls()
                .Count(devControll => devControll.IsFBFConnected);

            var gefundeneFilterCount = this.GetDeviceControlls()
                .Count(devControll => devControll.IsFBFConnected && devControll.KDFContent != null);

#endif
            e.CanExecute = enableNewFilterPgm(filterCount, gefundeneFilterCount);
        }
        #endregion public void FilterConfig_Enabled(object sender, CanExecuteRoutedEventArgs e)

        #region FilterConfig
        public void FilterConfig_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var wnd = new FilterWindow();
            wnd.ShowDialog();
        }
        #endregion FilterConfig

        /// <summary>
        /// The window that owns the device windows (scan, analysis, address, features): the one
        /// that holds the view.
        /// </summary>
        private Window DeviceCollection => ParentWindow();

        /// <summary>
        /// Whether the mouse is over the item or the last press fell on it: a command given from an
        /// item's menu works on that item (the open menu takes the mouse off the item).
        /// </summary>
        private bool MouseOverItem(GlobalViewItem _item)
        {
            return _item.IsMouseOver || _item == pressedItem;
        }

        /// <summary>
        /// The device items of the view.
        /// </summary>
        private IEnumerable<GlobalViewItem> GetDeviceControlls()
        {
            return Children.OfType<GlobalViewItem>();
        }

        /// <summary>
        /// The filter window edits the filter records of the devices with a fire fighter panel
        /// whose configuration is read: it can open when there is at least one.
        /// </summary>
        private static bool enableNewFilterPgm(int _filterCount, int _foundFilterCount)
        {
            return _filterCount > 0 && _foundFilterCount > 0;
        }
    }
}
