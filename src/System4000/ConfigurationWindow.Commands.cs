using Microsoft.Win32;
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace System4000
{
    /// <summary>
    /// Command handlers and load steps of the configuration window that the constructor binds and
    /// calls. The rows of the grids are adapters over the records of the edited item's KDF, so
    /// adding or removing a row adds or removes its record there.
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Set by OK: the window was closed with its edits applied.
        /// </summary>
        private bool IsClosedWithOk;

        /// <summary>
        /// A copy of the item's KDF as the window found it; closing without OK gives it back, as
        /// the rows edit the item's records directly.
        /// </summary>
        private FixHeaderClass KDFContentAtOpen;

        #region Load steps

        /// <summary>
        /// The recipient/rule tree of the pager tab and its commands.
        /// </summary>
        private void InitializeTreeViewModel()
        {
            RegisterCommandBindings();
        }

        /// <summary>
        /// Object text rows (TDE) and the notifier table from the item's KDF.
        /// </summary>
        private void RefreshTDEStates()
        {
            NotifyTDEArray.Clear();
            foreach (QUAVIDEXDriverNtfConvTable ntfConvTable in GlobalItem.KDFContent.QUAVIDEXDriverNtfConvTableList)
            {
                NotifyTDEArray.Add(ntfConvTable);
            }
            _DriverMessagesView.Refresh();
        }

        /// <summary>
        /// Code table rows (CTE) shown expanded, once the rows exist (InitializeDataSetViews).
        /// </summary>
        private void RefreshCteStates()
        {
            if (m_adapterCTElist != null)
            {
                UpdateAdapterCTE_CollectienView();
            }
        }

        /// <summary>
        /// Shows the item's stored logo image.
        /// </summary>
        private void ApplySettingToLogo()
        {
            QUAVIDEXLogoImage logoImage = GlobalItem.KDFContent.QUAVIDEXLogoImageList.FirstOrDefault();
            if (logoImage != null && logoImage.Image != null)
            {
                InitLogo(logoImage.Image);
            }
        }

        /// <summary>
        /// Logo kind choice: graphic logo when the item holds a logo image, else no logo.
        /// </summary>
        private void ApplySettingToGrafik()
        {
            if (GlobalItem.KDFContent.QUAVIDEXLogoImageList.Any())
            {
                EleventhChoiceRadioButton.IsChecked = true;
            }
            else
            {
                TenthChoiceRadioButton.IsChecked = true;
            }
        }

        /// <summary>
        /// The info text "no logo" shows while no logo image is stored.
        /// </summary>
        private void RefreshLogoList()
        {
            DeviceEighthInfoTextAlt.Visibility = GlobalItem.KDFContent.QUAVIDEXLogoImageList.Any() ? Visibility.Hidden : Visibility.Visible;
        }

        /// <summary>
        /// The chosen logo file and its text are emptied.
        /// </summary>
        private void RefreshGrafikList()
        {
            DeviceTenthTextBox.Text = "";
            DeviceEleventhTextBox.Text = "";
        }

        /// <summary>
        /// Driver messages show only the rows of the chosen message kind.
        /// </summary>
        private void SetMessageVisibility()
        {
            _DriverMessagesView.Refresh();
        }

        #endregion

        #region OK

        private void CloseWindowOK_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Writes the option check boxes into the general settings of the KDF, the keyboard
        /// data sets into its operation, key and NFC tag tables, the LED data sets into its LED
        /// and control condition tables and the logic table into its logic tables, marks the KDF
        /// changed and closes the window.
        /// </summary>
        private void CloseWindowOK_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            HerstellerSettings(HerstellerSettingType.UPDATE_VALUES);
            ProcessDataSets(GlobalItem, KeyDataSets);
            ProcessLedDataSets(GlobalItem, LedDataSets);
            WriteDriverTables();
            WriteIntervals();
            // Rows the logic table holds in its own lists (function import, removed functions)
            // go into the KDF's logic, macro and connect tables, when the table shows this KDF
            // and has its device description (as the tab's logic commands require).
            if (Controls.LogicTable.m_devdes != null && GlobalItem.LogicTableControl.FixHeaderContent == GlobalItem.KDFContent)
            {
                Controls.WELVIRELIndex.WELVIRELSave(GlobalItem);
            }
            GlobalItem.KDFContent.IsModified = true;
            IsClosedWithOk = true;
            FormOtherFunc.WindowClose(this);
        }

        /// <summary>
        /// The driver tables the window edits as copies (QUADANOR numbers, zone offsets, notifier
        /// mapping) replace the rows of the item's KDF tables; a table the window never loaded
        /// stays as it is.
        /// </summary>
        private void WriteDriverTables()
        {
            ReplaceRows(GlobalItem.KDFContent.QUAVIDEXDriverQuadanorTableList, driver_Quadanor_table);
            ReplaceRows(GlobalItem.KDFContent.QUAVIDEXDriverZoneRangeList, driver_Zone_range_table);
            ReplaceRows(GlobalItem.KDFContent.QUAVIDEXDriverNtfConvTableList, NotifyTDEArray);
        }

        /// <summary>
        /// The interval rows of an ABT4000 (AddIntervalAdapters loads them, the new/remove commands
        /// add and take out rows) replace the item's group, control group and central unit
        /// interval tables.
        /// </summary>
        private void WriteIntervals()
        {
            if (GlobalItem.TypeIDExtern != GlobalViewItem.ElementType.ABT4000 || GruppenIntervallAdapterList == null)
            {
                return;
            }
            ReplaceRows(GlobalItem.KDFContent.QUAVIDEXGruppenintervallList, GruppenIntervallAdapterList.Select(adapter => adapter.m_gruppenIntervall));
            ReplaceRows(GlobalItem.KDFContent.QUAVIDEXSteuergruppenintervallList, SteuergruppenIntervallAdapterList.Select(adapter => adapter.m_steuergruppenIntervall));
            ReplaceRows(GlobalItem.KDFContent.QUAVIDEXZentralenintervallList, ZentralenIntervallAdapterList.Select(adapter => adapter.m_zentralenIntervall));
        }

        private static void ReplaceRows<T>(ObservableCollection<T> table, IEnumerable<T> rows)
        {
            if (rows == null || ReferenceEquals(table, rows))
            {
                return;
            }
            List<T> copy = rows.ToList();
            table.Clear();
            foreach (T row in copy)
            {
                table.Add(row);
            }
        }

        /// <summary>
        /// Closing keeps the KDF the item had when the window was left with OK as its initial
        /// content; closing without OK (Cancel) puts back the KDF the window found, keeping the
        /// item's start hash, so the item's tables stay as they were.
        /// </summary>
        private void SaveInitValues()
        {
            if (IsClosedWithOk)
            {
                GlobalItem.InitialKDFContent = GlobalItem.KDFContent;
            }
            else if (KDFContentAtOpen != null)
            {
                string startHash = GlobalItem.StartKDF_MD5Hash;
                GlobalItem.KDFContent = KDFContentAtOpen;
                GlobalItem.StartKDF_MD5Hash = startHash;
            }
            GlobalItem.IsConfigOpen = false;
        }

        #endregion

        #region Code table (CTE)

        private void NewCTERow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// New code record in the KDF and its row.
        /// </summary>
        private void AddCteRow(codesEnum code, bool isExpanded)
        {
            QUAVIDEXCode newCode = new QUAVIDEXCode();
            newCode.QUAVIDEX_Code = ((uint)code).ToString();
            GlobalItem.KDFContent.QUAVIDEXCodeList.Add(newCode);
            AdapterCTE adapter = new AdapterCTE(newCode, this);
            adapter.IsExpanded = isExpanded;
            m_adapterCTElist.Add(adapter);
        }

        private void RemoveCteRows(System.Collections.IList selectedRows)
        {
            foreach (AdapterCTE adapter in selectedRows.OfType<AdapterCTE>().ToList())
            {
                GlobalItem.KDFContent.QUAVIDEXCodeList.Remove(adapter.m_Code);
                m_adapterCTElist.Remove(adapter);
            }
        }

        private void RemoveCTERow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RemoveCteRows(CteDataGrid.SelectedItems);
        }

        private void RemoveCTERow2_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RemoveCteRows(CteDataGrid2.SelectedItems);
        }

        /// <summary>
        /// Rebuilds the rows from the code records of the KDF.
        /// </summary>
        private void ReInitialCTERow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // status marks the rows as loaded rather than edited, as in InitializeDataSetViews.
            status = Singletons.IntConstants.Get(123664) != 0;
            m_adapterCTElist.Clear();
            foreach (QUAVIDEXCode code in GlobalItem.KDFContent.QUAVIDEXCodeList)
            {
                m_adapterCTElist.Add(new AdapterCTE(code, this));
            }
            status = Singletons.IntConstants.Get(123668) != 0;
            RefreshCteStates();
        }

        #endregion

        #region Object texts (TDE)

        /// <summary>
        /// The row's object text goes into the KDF, the row into the grid.
        /// </summary>
        private void AddTDE(AdapterTDE adapter)
        {
            GlobalItem.KDFContent.QUAVIDEXObjTextList.Add(adapter.m_ogjText);
            AdapterTdeList.Add(adapter);
            adapterGrid.SelectedItem = adapter;
        }

        private void NewTDERow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AddDefaultAdapter();
        }

        private void RemoveTDERow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = adapterGrid.SelectedItems.OfType<AdapterTDE>().Any();
        }

        private void RemoveTDERow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (AdapterTDE adapter in adapterGrid.SelectedItems.OfType<AdapterTDE>().ToList())
            {
                GlobalItem.KDFContent.QUAVIDEXObjTextList.Remove(adapter.m_ogjText);
                AdapterTdeList.Remove(adapter);
            }
        }

        #endregion

        #region Logo

        private void NewGrafikLogoFileSave_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DeviceSecondImage.Source != null;
        }

        /// <summary>
        /// The chosen logo becomes the logo of the edited item only (SaveAll sets it for all).
        /// </summary>
        private void NewGrafikLogoFileSave_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            LogoFunction.AddLogoImage(GlobalItem, DeviceSecondImage.Source);
            DeviceImage.Source = DeviceSecondImage.Source;
            DeviceTenthTextBox.Text = "";
            DeviceEleventhTextBox.Text = "";
            DeviceEighthInfoTextAlt.Visibility = Visibility.Visible;
        }

        private void NewGrafikLogoFileSaveAll_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DeviceSecondImage.Source != null;
        }

        private void NewGrafikLogoFileSaveToHDD_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DeviceImage.Source != null;
        }

        /// <summary>
        /// Saves the shown logo as an encrypted logo file, as LogoFileSave writes them.
        /// </summary>
        private void NewGrafikLogoFileSaveToHDD_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = LanguageHelper.GetTranslation(LanguageHelper.TranslationToken.AllFilesFileMaskFileDescription) + "|*.*";
            sfd.CheckPathExists = true;
            if (sfd.ShowDialog() == true)
            {
                System.IO.File.WriteAllBytes(sfd.FileName, AesCipher.Encrypt(LogoFunction.ImageSourceToBytes(DeviceImage.Source)));
            }
        }

        #endregion

        #region GSM

        private void UpdateGsmProperty_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = !UpdateGsmSOLRETECTaskManager.TaskExists(IsGsmUpdateTask);
        }

        /// <summary>
        /// Starts polling the GSM device list of the item; each completion reports the GSM error and
        /// queues the next poll (CommandCompletionContext.OnCommandCompleted).
        /// </summary>
        private void UpdateGsmProperty_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            CommandCompletionContext context = new CommandCompletionContext();
            context.Owner = this;
            context.CompletedHandler = context.OnCommandCompleted;
            UpdateGsmSOLRETECTaskManager.AddTask(new ServiceCommandInvoker(SelectedGlobalViewItem.DevAdr, context.CompletedHandler, "GSM Update Devicelist", ServiceCommands.ServiceCommand.GSM_UPDATE_DEVLIST, null, false));
        }

        private static bool IsGsmUpdateTask(SOLRETECTask task)
        {
            ServiceCommandInvoker invoker = task as ServiceCommandInvoker;
            return invoker != null && invoker.Command == ServiceCommands.ServiceCommand.GSM_UPDATE_DEVLIST;
        }

        #endregion

        #region WELVIREL legends

        private void DeleteWELVIRELLegend_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DeviceNineteenthDataGrid.SelectedItems.OfType<TKDIMTLegend>().Any();
        }

        /// <summary>
        /// Removes the selected legends from the item's legend table (AddWELVIRELLegend adds them).
        /// </summary>
        private void DeleteWELVIRELLegend_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (TKDIMTLegend legend in DeviceNineteenthDataGrid.SelectedItems.OfType<TKDIMTLegend>().ToList())
            {
                GlobalItem.KDFContent.TKDIMTLegendList.Remove(legend);
            }
        }

        #endregion

        #region Notifier mapping

        /// <summary>
        /// Imports the points of the chosen mapping file (XML or database) into the notifier table.
        /// </summary>
        private void ImportNotifierMappingTable_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (InspireImport2 == null)
            {
                InspireImport2 = new System4000.Inspire.InspireImport();
            }
            List<System4000.Inspire.ErrorInfo> errors = new List<System4000.Inspire.ErrorInfo>();
            // The scope is the panel of the CIE number; the XML file chosen with the XML button is
            // read by the XML import, the MDB file by the database import.
            System4000.Inspire.ControlScope scope = new System4000.Inspire.ControlScope { panelNr = NotifierMappingCieNumber.ToString() };
            scope = !string.IsNullOrEmpty(DeviceFifthInfoText.Text)
                ? InspireImport2.XMLImport(DeviceFifthInfoText.Text, scope, errors)
                : InspireImport2.NF3XImport(DeviceFourthInfoText.Text, scope, errors);
            FillNotifierMappingTable(new List<QUAVIDEXDriverNtfConvTable>(), scope);
        }

        #endregion

        #region GMT4000 monitor

        /// <summary>
        /// The monitor kinds the operation and control condition lists tell apart: the ABT4000 and
        /// the GMT4000 keyboard.
        /// </summary>
        public static class StaticMonitorDef
        {
            public const GlobalViewItem.ElementType DefMonitor4000 = GlobalViewItem.ElementType.ABT4000;

            public const GlobalViewItem.ElementType DefMonitor4000_GMT = GlobalViewItem.ElementType.GMT4000;
        }

        /// <summary>
        /// The monitor kind of the edited item.
        /// </summary>
        public GlobalViewItem.ElementType MonitorTypSelected
        {
            get { return CurrentViewItem.TypeIDExtern; }
        }

        /// <summary>
        /// The keyboard family of the edited item: ABT4000 for an ABT4000, none for any other.
        /// </summary>
        private GMT4000Window.e_FUNCTIONTYP CurrentDeviceFamily
        {
            get { return MonitorTypSelected == StaticMonitorDef.DefMonitor4000 ? GMT4000Window.e_FUNCTIONTYP.ABT4000 : GMT4000Window.e_FUNCTIONTYP.NONE; }
        }

        /// <summary>
        /// The operation lists of the keyboard data sets.
        /// </summary>
        private static class GenericMethod
        {
            /// <summary>
            /// Removes the operation row from the data set list; true when it stood there.
            /// </summary>
            internal static bool RemoveZuordListeRowFromAllDataSet(ObservableCollection<GMT4000Window.DataSet> _dataSets, GMT4000Window.DataSet _row)
            {
                return _dataSets.Remove(_row);
            }
        }

        #endregion
    }
}
