using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;
using RestSharp;
using SYLELIA.System4000;
using System.Windows.Markup;
using System.IO;
using System.Windows.Media.Animation;


using System.Windows.Media.Effects;
using MessageBox = System.Windows.MessageBox;
using Border = System.Windows.Controls.Border;
using System.Windows.Controls.Primitives;
using Microsoft.Win32;
using System.Reflection.Emit;
using RoutedEventArgs = System.Windows.RoutedEventArgs;
using System.Diagnostics.Eventing.Reader;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        
        private void cbSimuationRecord_Loaded(object sender, RoutedEventArgs e)
        {
#if SIMULATION_CANVAS_MODEL
            // This is a flag test, so it matches any device type mask that includes the VDK
            // install bit.
            if ((App.Collector.m_System.deviceType & DeviceTypes.No36_KDF4W_VDK_install) == DeviceTypes.No36_KDF4W_VDK_install)
            {
                // AntiRepeat is used directly as the item index, so it has to lie within the combo
                // box's item range.
                DeviceNineteenthComboBox.SelectedIndex = App.Collector.m_General.AntiRepeat;
            }
#else
            // The record the simulation sends is shown as the chosen one.
            if (m_ActSimulationRecord != null)
            {
                DeviceNineteenthComboBox.SelectedItem = m_ActSimulationRecord;
            }
#endif
        }
        private void SystemEventTyp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cb = (ComboBox)sender;
            var itemtyp = cb.SelectedItem.ToString();
            // The container is null for rows the DataGrid has not generated, for example rows
            // virtualized out of view. In that case nothing is changed.
            DataGridRow row = (DataGridRow)(dgINTIn.ItemContainerGenerator.ContainerFromItem(dgINTIn.CurrentItem as TKDIMTIn));
            if (row == null) return;
            ContentPresenter presenter = DataGridHelper.GetFirstVisualChild<ContentPresenter>(row);
            if (presenter != null)
            {
                ComboBox combo = DataGridHelper.GetFirstChildByType<ComboBox>(presenter);
                int col = getCurrentColumnIndex();
                DataGridColumn column = dgINTIn.Columns[col];
                // The cast expects the current column to be a bound column with a Binding. Other
                // column kinds throw here.
                var bind = ((System.Windows.Data.Binding)((DataGridBoundColumn)column).Binding).Path.Path;
                if (bind.Contains("SubDevice"))
                {
                    combo.Visibility = Visibility.Visible;
                }
            }
            // Remote-control interrupt types are switched to the entry at index 12.
            if (((eInterruptType)(cb.SelectedItem)).ToString().Contains("emote controll"))
            {
                cb.SelectedIndex = 12;
            }

            // Switch-like types also show the combo box when the current column binds to ObjectNo.
            if (itemtyp.Contains("itch"))
            {
                DataGridRow gridrow = (DataGridRow)(dgINTIn.ItemContainerGenerator.ContainerFromItem(dgINTIn.CurrentItem as TKDIMTIn));
                if (gridrow != null)
                {
                    ContentPresenter cpresenter = DataGridHelper.GetFirstVisualChild<ContentPresenter>(gridrow);
                    if (cpresenter != null)
                    {
                        ComboBox combo = DataGridHelper.GetFirstChildByType<ComboBox>(cpresenter);
                        int col = getCurrentColumnIndex();
                        DataGridColumn column = dgINTIn.Columns[col];
                        var bind = ((System.Windows.Data.Binding)((DataGridBoundColumn)column).Binding).Path.Path;
                        if (bind.Contains("ObjectNo"))
                        {
                            combo.Visibility = Visibility.Visible;
                        }
                    }
                }
            }
        }
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any combo box change rebuilds the event handlers through SetEvents.
            this.SetEvents();
        }

        private void dgKDFIMTIn_Loaded(object sender, RoutedEventArgs e)
        {
            this.SetEvents();
        }

        private void AddTimeInterrupt_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var act = DateTime.Now;
            int n = 1, ioNO = 250;
            TKDIMTInterrupt tki = new TKDIMTInterrupt();
#if WELVIREL_CONFIG_MODEL // the antirepeat station of another program's interrupt records (RectStations)
            tki.station = (byte)RectStations.Antirepeat;
#else
            tki.station = GlobalItem.WelvirelDevAdr;
#endif
            tki.time = act.ToString("DHHmmss");

            // The id is the current time of day as a number, for example 14:05:09 gives 140509.
            // Two adds within the same second get the same id.
            tki.id = int.Parse(act.ToString("HHmmss"));
            tki.ccs = int.Parse(act.ToString("mm"));
            tki.sectorID = int.Parse(act.ToString("HH"));
            // For example the 3rd at minute 05, second 09 gives "030509", which parses to 30509.
            tki.time_in_min = int.Parse(act.ToString("ddmmss"));
            tki.DateTimeValid = true;
            for (int addr = 100; addr < ushort.MaxValue; addr += 200)
            {
                // Each pass looks at a 200-wide address window starting at 100, 300, 500 and so
                // on. Both ends are inclusive, so an entry at addr + 200 also counts for the next
                // window.
                var quer = GlobalItem.KDFContent.TKDIMTInList.Where(x => x.address >= addr && x.address <= addr + 200).ToList();
                // This takes the lowest ObjectNo from 250 to 65534 that is not used in the window.
                // FirstOrDefault gives 0 only when every number is taken, and then the next window
                // is tried.
                ioNO = Enumerable.Range(250, ushort.MaxValue - 250).Except(quer.Select(x => (int)x.ObjectNo).ToList()).FirstOrDefault();
                // If no window has a free number, n stays 1 and ioNO ends as 0 from the last pass.
                if (ioNO != 0) { n = addr; break; }
            }
            // The interrupt and the matching input entry below get the same address and ObjectNo,
            // so they stay paired.
            tki.address = n;
            tki.ObjectNo = ioNO;
            GlobalItem.KDFContent.TKDIMTInterruptList.Add(tki);
            TKDIMTIn welvirelIn = new TKDIMTIn();
            welvirelIn.ObjectNo = ioNO;
            welvirelIn.address = n;
            GlobalItem.KDFContent.TKDIMTInList.Add(welvirelIn);
        }

        private void AddSystemInterrupt_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            int n = 1, ioNO = 250;
            TKDIMTInterrupt tki = new TKDIMTInterrupt();
#if WELVIREL_CONFIG_MODEL
            tki.station = (byte)RectStations.Antirepeat;
#else
            tki.station = GlobalItem.WelvirelDevAdr;
#endif
            tki.DateTimeValid = true;
            for (int addr = 100; addr < ushort.MaxValue; addr += 200)
            {
                var quer = GlobalItem.KDFContent.TKDIMTInList.Where(x => x.address >= addr && x.address <= addr + 200).ToList();
                ioNO = Enumerable.Range(250, ushort.MaxValue - 250).Except(quer.Select(x => (int)x.ObjectNo).ToList()).FirstOrDefault();
                if (ioNO != 0) { n = addr; break; }
            }
            tki.address = n;
            tki.ObjectNo = ioNO;
            GlobalItem.KDFContent.TKDIMTInterruptList.Add(tki);
            TKDIMTIn welvirelIn = new TKDIMTIn();
            welvirelIn.ObjectNo = ioNO;
            welvirelIn.address = n;
            GlobalItem.KDFContent.TKDIMTInList.Add(welvirelIn);
        }

        private void AddTimeInterrupt_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void AddSystemInterrupt_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void RemoveTimeInterrupt_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DeviceTwentiethDataGrid.SelectedItems.OfType<TKDIMTInterrupt>().Any();
        }

        private void RemoveTimeInterrupt_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RemoveInterrupts(DeviceTwentiethDataGrid.SelectedItems);
        }

        private void RemoveSystemInterrupt_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DeviceTwentyFirstDataGrid.SelectedItems.OfType<TKDIMTInterrupt>().Any();
        }

        private void RemoveSystemInterrupt_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RemoveInterrupts(DeviceTwentyFirstDataGrid.SelectedItems);
        }

        /// <summary>
        /// Removes the selected interrupts from the item's interrupt table together with the input
        /// entry that was added with each of them (same address and ObjectNo).
        /// </summary>
        private void RemoveInterrupts(System.Collections.IList selectedRows)
        {
            foreach (TKDIMTInterrupt interrupt in selectedRows.OfType<TKDIMTInterrupt>().ToList())
            {
                TKDIMTIn pairedIn = GlobalItem.KDFContent.TKDIMTInList.FirstOrDefault(x => x.address == interrupt.address && x.ObjectNo == interrupt.ObjectNo);
                if (pairedIn != null)
                {
                    GlobalItem.KDFContent.TKDIMTInList.Remove(pairedIn);
                }
                GlobalItem.KDFContent.TKDIMTInterruptList.Remove(interrupt);
            }
        }

        private void AddProgrammedFunctions_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if WELVIREL_CONFIG_MODEL // the KDF4W image version of another program's ELOPTS tables
            // The command is enabled only for device types at or after KDF4W3 in enum order.
            e.CanExecute = m_CurEloptsType >= eKDF4WIM.KDF4W3;
#else
            // The command is enabled once the item has its configuration image.
            e.CanExecute = GlobalItem != null && GlobalItem.KDFContent != null;
#endif
        }
        private void AddProgrammedFunctions_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            TKDIMTFuncAlias tkimfnc = new TKDIMTFuncAlias();

#if WELVIREL_CONFIG_MODEL // another program's macro value type Direkt2Byte, whose number is not known here
            tkimfnc.ValueFunctionType = (byte)eMakroValueType.Direkt2Byte;
#endif
            tkimfnc.ByLink = (byte)eMakroValueType.eMakroValueType_MaxValue;
            tkimfnc.MakroOP1 = (byte)eMakroValueType.eMakroValueType_MaxValue;
            tkimfnc.MakroOP2 = (byte)eMakroValueType.eMakroValueType_MaxValue;
            tkimfnc.MakroOP3 = (byte)eMakroValueType.eMakroValueType_MaxValue;
            tkimfnc.AliasY = (byte)eMakroValueType.eMakroValueType_MaxValue;
            tkimfnc.MakroTesterG = (byte)eMakroValueType.eMakroValueType_MaxValue;
            tkimfnc.MakroTesterNextStep = (byte)eMakroValueType.eMakroValueType_MaxValue;
            tkimfnc.MakroTesterSwitchOff = (byte)eMakroValueType.eMakroValueType_MaxValue;
            tkimfnc.MakroOP4 = (byte)eMakroValueType.eMakroValueType_MaxValue;
            tkimfnc.Undefine = (byte)eMakroValueType.eMakroValueType_MaxValue;


            NewFuncAliasWindow newFuncAliasWindow = new NewFuncAliasWindow(tkimfnc, this);
            newFuncAliasWindow.Owner = this;
            newFuncAliasWindow.Application = true;
            // The dialog returns null, false or true, and only true adds the result.
            if (newFuncAliasWindow.ShowDialog() == true)
            {
                int index = DeviceSixteenthDataGrid.SelectedIndex;
                TKDIMTFuncAlias madjustment = newFuncAliasWindow.MakroAdjustments;

                GlobalItem.KDFContent.TKDIMTFuncAliasList.Add(madjustment);
                // This puts back the selection index read before the add, so the grid keeps the
                // same row selected.
                DeviceSixteenthDataGrid.SelectedIndex = index;
            }

        }

        /// <summary>
        /// Attaches the change handler of the item's input table once: it is detached first, so a
        /// repeated call never attaches it twice.
        /// </summary>
        private void SetEvents()
        {
            GlobalItem.KDFContent.TKDIMTInList.CollectionChanged -= GlobalItem.KDFContent.TKDIMTInList_CollectionChanged;
            GlobalItem.KDFContent.TKDIMTInList.CollectionChanged += GlobalItem.KDFContent.TKDIMTInList_CollectionChanged;
        }

        /// <summary>
        /// Position of the current column in the input grid's columns.
        /// </summary>
        private int getCurrentColumnIndex()
        {
            return dgINTIn.Columns.IndexOf(dgINTIn.CurrentColumn);
        }
    }
}
