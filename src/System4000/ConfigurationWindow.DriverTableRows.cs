/*
 * Provides the data-binding surface and row-editing commands of the configuration window. Flag and
 * number properties raise PropertyChanged only on a real change. The list and view properties
 * forward to backing fields. The command handlers add rows to, or remove selected rows from, the
 * collections behind the event filter, QUADANOR and zone range grids, and they move the selection
 * when needed. The object-text list is sorted by replacing the shared collection. Messages are
 * shown through a modal dialog, either directly or queued on the window's dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System4000.Inspire;
using SYLELIA.System4000;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.ComponentModel;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für Configurationswindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        #region Constants
        /// <summary>
        /// QUADANOR numbers run from 20001 to 29999 inclusive.
        /// </summary>
        public static long c_QUADANOR_NR_MIN { get { return 20001; } }   // QUADANOR-Nr.
        /// <summary>
        /// The maximum is inclusive, so the range holds 9999 possible numbers.
        /// </summary>
        public static long c_QUADANOR_NR_MAX { get { return 29999; } }   // QUADANOR-Nr.
        /// <summary>
        /// Limits for subnet and client numbers; like the other constants, these are read-only
        /// static properties that return a fixed literal on every read.
        /// </summary>
        public static long c_SUBNET_MAX { get { return 6; } }
        public static long c_NODE_MAX { get { return 127; } }            //  0 - 127
        public static long c_CLIENT_MAX { get { return 7; } }
        #endregion

        #region Get-/Set-Properties
        /// <summary>
        /// Backed by showQuadanorInterface; the change event is raised only when
        /// the value really changes.
        /// </summary>
        public bool ShowQuadanorInterface
        {
            get
            {
                return showQuadanorInterface;
            }
            set
            {
                if (showQuadanorInterface != value)
                {
                    showQuadanorInterface = value;
                    OnPropertyChanged("ShowQuadanorInterface");
                }
            }
        }
        /// <summary>
        /// Backed by showModbusInterface; the change event is raised only when the value really changes.
        /// </summary>
        public bool ShowModbusInterface
        {
            get
            {
                return showModbusInterface;
            }
            set
            {
                if (showModbusInterface != value)
                {
                    showModbusInterface = value;
                    OnPropertyChanged("ShowModbusInterface");
                }
            }
        }
        /// <summary>
        /// Backed by notifierMappingCieNumber, so the CIE number is held in a single byte (0-255).
        /// </summary>
        public byte NotifierMappingCieNumber
        {
            get
            {
                return notifierMappingCieNumber;
            }
            set
            {
                if (notifierMappingCieNumber != value)
                {
                    notifierMappingCieNumber = value;
                    OnPropertyChanged("NotifierMappingCieNumber");
                }
            }
        }

        /// <summary>
        /// These three list properties only forward to their backing fields and raise no
        /// PropertyChanged. Assigning a new collection here therefore does not by itself notify
        /// bindings.
        /// </summary>
        public ObservableCollection<QUAVIDEXDriverQuadanorTable> DriverQuadanorTableList
        {
            get { return QuadanorTables; }
            set { QuadanorTables = value; }
        }
        public ObservableCollection<QUAVIDEXDriverZoneRange> DriverZoneTableList
        {
            get { return ZoneRanges; }
            set { ZoneRanges = value; }
        }
        public ObservableCollection<QUAVIDEXDriverNtfConvTable> DriverNtfConvTableList
        {
            get { return NtfConvTables; }
            set { NtfConvTables = value; }
        }

        public InspireImport InspireImport
        {
            get { return InspireImport2; }
            set { InspireImport2 = value; }
        }

        /// <summary>
        /// Mind the pairing: the _Device view is backed by NotifierView, and the _Vip view is
        /// backed by DeviceTypeView.
        /// </summary>
        public ICollectionView NotifierConvTabView_Device
        {
            get { return NotifierView; }
            set { NotifierView = value; }
        }

        public ICollectionView NotifierConvTabView_Vip
        {
            get { return DeviceTypeView; }
            set { DeviceTypeView = value; }
        }
        #endregion

        /// <summary>
        /// Builds a new sorted ObservableCollection and assigns it to the global list instead of
        /// sorting in place. Code still holding the old collection keeps the old order. A list with
        /// zero or one entry is left as it is.
        /// </summary>
        private void SortObjTexts()
        {
            if (GlobalItem.KDFContent.QUAVIDEXObjTextList.Count > 1)
            {
                // The sort key is the five object keys, then the code, so entries that share the
                // first key always end up in one stable order.
                List<QUAVIDEXObjText> sortedObjTexts = GlobalItem.KDFContent.QUAVIDEXObjTextList
                    .OrderBy(objText => objText.ObjectKey1)
                    .ThenBy(objText => objText.ObjectKey2)
                    .ThenBy(objText => objText.ObjectKey3)
                    .ThenBy(objText => objText.ObjectKey4)
                    .ThenBy(objText => objText.ObjectKey5)
                    .ThenBy(objText => objText.Code)
                    .ToList();

                GlobalItem.KDFContent.QUAVIDEXObjTextList = new ObservableCollection<QUAVIDEXObjText>(sortedObjTexts);
            }
        }

        /// <summary>
        /// Creates an event filter wrapped in an adapter whose object type starts as UNKNOWN. It is
        /// inserted right after the selection when the selected row is the last data row; otherwise
        /// it is appended to MessageFilterList.
        /// </summary>
        private void NewEventFilterRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            QUAVIDEXEventFilter eventFilter = new QUAVIDEXEventFilter();

            bool rowInserted = false;

            // Example: with 5 data rows plus the placeholder row, Items.Count is 6, so selecting
            // index 4 takes this path. In an empty grid showing only the placeholder, Items.Count
            // is 1, so no selection (-1) also matches and inserts at index 0.
            if (DeviceFourteenthDataGrid.SelectedIndex == DeviceFourteenthDataGrid.Items.Count - 2) //-2, wenn das letze Element ein Dummy ist !!!
            {
                int insertIndex = DeviceFourteenthDataGrid.Items.Count - 1;

                if (insertIndex == DeviceFourteenthDataGrid.Items.Count - 1)
                {
                    ObservableCollection<MessageFilterAdapter> msgFilterList = MessageFilterList;

                    // The new row goes directly after the selected one; in the 5-row example it
                    // lands at index 5.
                    int newIdx = DeviceFourteenthDataGrid.SelectedIndex + 1;

                    MessageFilterAdapter newMsgFilter = new MessageFilterAdapter(eventFilter);

                    newMsgFilter.EventObjType = QUAVIDEXObjText_TypEnum.QUAVIDEXObjText_Typ_UNKNOWN;

                    msgFilterList.Insert(newIdx, newMsgFilter);

                    // Moves the selection onto the inserted row, so pressing the command again
                    // keeps inserting below the newest row.
                    DeviceFourteenthDataGrid.SelectedIndex = DeviceFourteenthDataGrid.SelectedIndex + 1;

                    rowInserted = true;
                }
            }

            // Any other selection, for example a row in the middle, appends at the end of the
            // collection instead of inserting.
            if (!rowInserted)
            {
                ObservableCollection<MessageFilterAdapter> msgFilterList = MessageFilterList;
                MessageFilterAdapter newMsgFilter = new MessageFilterAdapter(eventFilter);
                newMsgFilter.EventObjType = QUAVIDEXObjText_TypEnum.QUAVIDEXObjText_Typ_UNKNOWN;
                msgFilterList.Add(newMsgFilter);
                DeviceFourteenthDataGrid.SelectedIndex = DeviceFourteenthDataGrid.Items.Count - 1;
            }
        }
        /// <summary>
        /// Like every _Enabled handler in this class, this one leaves its command always available.
        /// </summary>
        private void NewEventFilterRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        /// <summary>
        /// Removes every selected filter row from MessageFilterList.
        /// </summary>
        private void RemoveEventFilterRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (DeviceFourteenthDataGrid.SelectedItems == CollectionView.NewItemPlaceholder)
            {
                return;
            }

            // The selection is copied into a list first, because removing items from the bound
            // collection while enumerating SelectedItems would change that selection mid-loop.
            // OfType skips entries that are not adapters, such as the placeholder row.
            List<MessageFilterAdapter> list = DeviceFourteenthDataGrid.SelectedItems.OfType<MessageFilterAdapter>().ToList();
            for (int i = 0; i < list.Count(); i++)
            {
                MessageFilterList.Remove(list[i]);
            }
        }

        private void RemoveEventFilterRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void RemoveMiderelIspRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Removes every selected QUADANOR row; the selection is snapshotted first for the same
        /// reason as for the event filters.
        /// </summary>
        private void RemoveMiderelIspRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (DeviceSeventhDataGrid.SelectedItems == CollectionView.NewItemPlaceholder)
            {
                return;
            }

            List<QUAVIDEXDriverQuadanorTable> list = DeviceSeventhDataGrid.SelectedItems.OfType<QUAVIDEXDriverQuadanorTable>().ToList();
            for (int i = 0; i < list.Count(); i++)
            {
                DriverQuadanorTableList.Remove(list[i]);
            }
        }

        private void NewMiderelIspRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }


        /// <summary>
        /// Appends a QUADANOR row. The user then edits it in the grid.
        /// </summary>
        private void NewMiderelIspRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ObservableCollection<QUAVIDEXDriverQuadanorTable> driverList = DriverQuadanorTableList;

            QUAVIDEXDriverQuadanorTable driver = new QUAVIDEXDriverQuadanorTable();

            // A new row starts at the lowest allowed QUADANOR number, c_QUADANOR_NR_MIN (20001), stored as
            // text.
            driver.QuadanorNr = c_QUADANOR_NR_MIN.ToString();

            driverList.Add(driver);
        }
        private void ImportMiderelIspFile_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void NewBoschOffsettableRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Appends a zone range row with fixed starting values.
        /// </summary>
        private void NewBoschOffsettableRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ObservableCollection<QUAVIDEXDriverZoneRange> zoneList = DriverZoneTableList;

            QUAVIDEXDriverZoneRange driverZoneRange = new QUAVIDEXDriverZoneRange();

            driverZoneRange.ZoneBegin = 3200;
            // 0x0108 is 264 in decimal; the cast fits the literal to the ushort property.
            driverZoneRange.DeviceAddrMasterHex = (ushort)0x0108;
            driverZoneRange.IsIdent = false;

            zoneList.Add(driverZoneRange);
        }

        private void RemoveBoschOffsettableRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (DeviceSeventhDataGrid.SelectedItems == CollectionView.NewItemPlaceholder)
            {
                return;
            }

            // The rows removed are those selected in DeviceEighthDataGrid, matched by reference
            // against DriverZoneTableList.
            List<QUAVIDEXDriverZoneRange> list = DeviceEighthDataGrid.SelectedItems.OfType<QUAVIDEXDriverZoneRange>().ToList();
            for (int i = 0; i < list.Count(); i++)
            {
                DriverZoneTableList.Remove(list[i]);
            }
        }

        private void RemoveBoschOffsettableRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void ImportBoschOffsettable_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void ImportNotifierMappingTable_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Opens the project's message box modally, with only one button and the resource error
        /// title. ShowDialog blocks until the user closes it.
        /// </summary>
        private void ShowErrorMessage(string message)
        {
            MessageBoxSystem4000 messageBox = new MessageBoxSystem4000();
            messageBox.ShowCancelButton = false;
            messageBox.WindowText = Properties.Resources.MessageBoxTitle_Error;
            messageBox.InfoText = message;
            messageBox.ShowDialog();
        }

        /// <summary>
        /// Shows a message of a finished device task (GSM update) on the window's thread.
        /// </summary>
        private void SetMessageBox(string message)
        {
            // BeginInvoke queues the dialog on the window's dispatcher and returns at once. A
            // caller on a worker thread therefore neither waits for the user nor touches UI
            // objects from its own thread.
            Dispatcher.BeginInvoke(new Action(() => ShowErrorMessage(message)));
        }
    }
}
