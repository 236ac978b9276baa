using Microsoft.Win32;
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace System4000
{
    /// <summary>
    /// Event handlers the window's XAML attaches and command handlers the constructor binds that
    /// no other piece declares.
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        #region Serial interfaces

        /// <summary>
        /// The chosen parity of the external interface goes into its serial record (the list is
        /// the one cobParitätExtern_DropDownOpened builds).
        /// </summary>
        private void cobParitätExtern_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (SioConfig != null && CobParitaetExtern.SelectedItem is KeyValuePair<SioParitaet, string> parity)
            {
                SioConfig.Com1Paritaet = parity.Key;
            }
        }

        /// <summary>
        /// The chosen parity of the QUADANOR interface goes into the selected serial record.
        /// </summary>
        private void cobParitätQUADANOR_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (selectedDevice != null && QuadanorParityBox.SelectedItem is KeyValuePair<SioParitaet, string> parity)
            {
                selectedDevice.Com1Paritaet = parity.Key;
            }
        }

        #endregion

        #region Grids

        /// <summary>
        /// The remove commands of the control condition and operation grids depend on their
        /// selection: they are asked again when it changes.
        /// </summary>
        private void dgControlConditions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CommandManager.InvalidateRequerySuggested();
        }

        private void dgOperationsKey_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// A click into the text grid shows the text details again, as a selection change does.
        /// </summary>
        private void DgTextDialogEditor_OnMouseUp(object sender, MouseButtonEventArgs e)
        {
            dgTextDialogEditor_SelectionChanged(sender, null);
        }

        /// <summary>
        /// The new-row commands add to the interval table or function kind of the shown tab.
        /// </summary>
        private void TcIntervalle_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CommandManager.InvalidateRequerySuggested();
        }

        private void TcFunctions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CommandManager.InvalidateRequerySuggested();
        }

        #endregion

        #region Options

        /// <summary>
        /// The SecoNET option decides which QUADANOR grids show: the manufacturer's visibility
        /// pass runs again. Checked also fires before an item is loaded.
        /// </summary>
        private void cbSecoNET_Checked(object sender, RoutedEventArgs e)
        {
            if (GlobalItem == null)
            {
                return;
            }
            HerstellerSettings(HerstellerSettingType.VISIBILITY);
        }

        /// <summary>
        /// A device without repercussion on the QUADANOR reports no system fault to it either:
        /// checking the option clears the system-fault option (cbSysStörungToQUADANOR). Only
        /// Checked is wired, so clearing it leaves the other option as it is; the stored options
        /// the window loads (under the load guard suppressChangeHandlers) stay as they are.
        /// </summary>
        private void cbKeineRückwirkungAufZentrale_Checked(object sender, RoutedEventArgs e)
        {
            if (suppressChangeHandlers)
            {
                return;
            }
            FirstCheckBox.IsChecked = false;
        }

        /// <summary>
        /// The switching time of the PRAENITEO display (its label, value and unit after the idle
        /// screen choice) counts only while the display switches between its events.
        /// </summary>
        private void cobPraeniteoMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            bool switches = ((ComboBox)sender).SelectedValue is PraeniteoMode mode && mode == PraeniteoMode.PRAENITEO_SWITCHES_EVENTS;
            DeviceFifthLabel.IsEnabled = switches;
            DeviceFifthNumeric.IsEnabled = switches;
            DeviceSixthLabel.IsEnabled = switches;
        }

        /// <summary>
        /// The two radio buttons filter the columns of the KDF input grid: the first (checked
        /// when the window loads) shows every column, the second only the columns that hold a
        /// value in some row. Checked also fires while the XAML loads, before the grid exists.
        /// </summary>
        private void RbDataGridColumFilter_OnChecked(object sender, RoutedEventArgs e)
        {
            if (DeviceEighteenthDataGrid == null)
            {
                return;
            }
            bool onlyFilled = sender == TwentySixthChoiceRadioButton;
            foreach (DataGridColumn column in DeviceEighteenthDataGrid.Columns)
            {
                bool filled = DeviceEighteenthDataGrid.Items.OfType<object>().Any(row => !string.IsNullOrEmpty(row.GetType().GetProperty(column.SortMemberPath ?? "")?.GetValue(row)?.ToString()));
                column.Visibility = !onlyFilled || filled ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        #endregion

        #region Programmed functions

        private void EditProgrammedFunctions_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DeviceSixteenthDataGrid.SelectedItems.Count == 1 && DeviceSixteenthDataGrid.SelectedItem is TKDIMTFuncAlias;
        }

        /// <summary>
        /// Opens the chosen programmed function (function alias of the item's KDF) in the
        /// function window, which edits it in place (AddProgrammedFunctions uses it for new ones).
        /// </summary>
        private void EditProgrammedFunctions_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            NewFuncAliasWindow newFuncAliasWindow = new NewFuncAliasWindow((TKDIMTFuncAlias)DeviceSixteenthDataGrid.SelectedItem, this);
            newFuncAliasWindow.Owner = this;
            newFuncAliasWindow.Application = true;
            newFuncAliasWindow.ShowDialog();
            DeviceSixteenthDataGrid.Items.Refresh();
        }

        #endregion

        #region Logo

        /// <summary>
        /// The logo file buttons and the preview are offered only while the graphic logo is
        /// chosen. Checked also fires while the XAML loads, before the later elements exist.
        /// </summary>
        private void RbGrafikLogo_Checked(object sender, RoutedEventArgs e)
        {
            if (SeventeenthButton == null || EighteenthButton == null || DeviceSecondImage == null)
            {
                return;
            }
            bool isGrafik = EleventhChoiceRadioButton.IsChecked == true;
            SeventeenthButton.IsEnabled = isGrafik;
            EighteenthButton.IsEnabled = isGrafik;
            DeviceSecondImage.IsEnabled = isGrafik;
        }

        /// <summary>
        /// Loads a picture file as the new logo; NewGrafikLogoFileSave makes it the item's logo.
        /// </summary>
        private void btNewLogoFileOpen_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = LanguageHelper.GetTranslation(LanguageHelper.TranslationToken.AllFilesFileMaskFileDescription) + "|*.*|Png Dateien|*.png";
            if (fd.ShowDialog() == true)
            {
                DeviceSecondImage.Source = LoadLogoImage(File.ReadAllBytes(fd.FileName));
                DeviceTenthTextBox.Text = fd.FileName;
            }
        }

        /// <summary>
        /// Loads an encrypted logo file, as NewGrafikLogoFileSaveToHDD and LogoFileSave write them,
        /// as the new logo.
        /// </summary>
        private void btImportLogoFileOpen_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = LanguageHelper.GetTranslation(LanguageHelper.TranslationToken.AllFilesFileMaskFileDescription) + "|*.*";
            if (fd.ShowDialog() == true)
            {
                DeviceSecondImage.Source = LoadLogoImage(AesCipher.Decrypt(File.ReadAllBytes(fd.FileName)));
                DeviceEleventhTextBox.Text = fd.FileName;
            }
        }

        /// <summary>
        /// A click on the preview chooses a picture file, as the open button does.
        /// </summary>
        private void PictureBox_MouseDown(object sender, MouseButtonEventArgs e)
        {
            btNewLogoFileOpen_Click(sender, e);
        }

        /// <summary>
        /// Takes the logo of the protocol chosen beside the button: the logo image of that
        /// protocol's default header becomes the new logo, as a picture file does
        /// (btNewLogoFileOpen_Click); NewGrafikLogoFileSave makes it the item's logo.
        /// </summary>
        private void BtProtocolLogo_OnClick(object sender, RoutedEventArgs e)
        {
            ProtocolProvider protocol = GlobalViewHelpClass.GetHerstellerList().SelectMany(GetFilteredProtocols).FirstOrDefault();
            QUAVIDEXLogoImage logoImage = protocol?.FixHeaderClass_PRIRORIO?.QUAVIDEXLogoImageList.FirstOrDefault();
            if (logoImage != null && logoImage.Image != null)
            {
                DeviceSecondImage.Source = LogoFunction.BitmapToImageSource(LogoFunction.BuildBitmapPair(LogoFunction.BytesToBitmap(logoImage.Image))[1]);
            }
        }

        private static BitmapImage LoadLogoImage(byte[] imageData)
        {
            BitmapImage image = new BitmapImage();
            using (MemoryStream stream = new MemoryStream(imageData))
            {
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
            }
            image.Freeze();
            return image;
        }

        #endregion

        #region Modbus

        /// <summary>
        /// The protocol code of the item's general settings, which tells a Modbus row whether the
        /// device speaks Modbus.
        /// </summary>
        private string ModbusProtocolCode()
        {
            QUAVIDEXAllgemein allgemein = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.FirstOrDefault();
            return allgemein != null ? ((byte)allgemein.Protocol).ToString() : "0";
        }

        /// <summary>
        /// A new Modbus object goes into the item's KDF and its row into the grid.
        /// </summary>
        private void NewModbusRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            QUAVIDEXModbusObj modbusObj = new QUAVIDEXModbusObj();
            GlobalItem.KDFContent.QUAVIDEXModbusObjList.Add(modbusObj);
            AdapterModbus adapter = new AdapterModbus(modbusObj, ModbusProtocolCode());
            GlobalItem.ModbusAdapterList.Add(adapter);
            DeviceTenthDataGridAlt.SelectedItem = adapter;
        }

        /// <summary>
        /// The selected rows leave the grid and their Modbus objects the item's KDF.
        /// </summary>
        private void RemoveModbusRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (AdapterModbus adapter in DeviceTenthDataGridAlt.SelectedItems.OfType<AdapterModbus>().ToList())
            {
                GlobalItem.KDFContent.QUAVIDEXModbusObjList.Remove(adapter.modbusObj);
                GlobalItem.ModbusAdapterList.Remove(adapter);
            }
        }

        #endregion

        #region Debug results

        private void SaveDebugResults_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = ThirteenthOptionListBoxAlt.Items.Count > 0;
        }

        /// <summary>
        /// Writes the debug results of the list, one a line, into a chosen text file.
        /// </summary>
        private void SaveDebugResults_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = LanguageHelper.GetTranslation(LanguageHelper.TranslationToken.AllFilesFileMaskFileDescription) + "|*.*";
            sfd.CheckPathExists = true;
            if (sfd.ShowDialog() == true)
            {
                File.WriteAllLines(sfd.FileName, ThirteenthOptionListBoxAlt.Items.Cast<object>().Select(item => Convert.ToString(item)));
            }
        }

        #endregion

        #region Driver tables

        /// <summary>
        /// Reads the rows of a driver table file: one row a line, its fields separated by ';',
        /// ',' or a tab in the order of the grid's columns; empty lines are skipped.
        /// </summary>
        private static List<string[]> ReadDriverTableFile(string _filter)
        {
            List<string[]> rows = new List<string[]>();
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = _filter;
            fd.CheckFileExists = true;
            if (fd.ShowDialog() == true)
            {
                foreach (string line in File.ReadAllLines(fd.FileName))
                {
                    if (line.Trim().Length > 0)
                    {
                        rows.Add(line.Split(';', ',', '\t').Select(field => field.Trim()).ToArray());
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// Adds the QUADANOR numbers of a Miderel ISP file (number and type a line) to the table,
        /// as NewMiderelIspRow adds one.
        /// </summary>
        private void ImportMiderelIspFile_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (string[] fields in ReadDriverTableFile("ISP (*.txt;*.csv)|*.txt;*.csv|*.*|*.*"))
            {
                QUAVIDEXDriverQuadanorTable driver = new QUAVIDEXDriverQuadanorTable();
                driver.QuadanorNr = fields[0];
                if (fields.Length > 1)
                {
                    driver.Typ = byte.Parse(fields[1]);
                }
                DriverQuadanorTableList.Add(driver);
            }
        }

        /// <summary>
        /// Adds the zone offsets of a Bosch offset file (zone begin, master address in hex and
        /// ident flag a line) to the table, as NewBoschOffsettableRow adds one.
        /// </summary>
        private void ImportBoschOffsettable_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (string[] fields in ReadDriverTableFile("Offset (*.txt;*.csv)|*.txt;*.csv|*.*|*.*"))
            {
                QUAVIDEXDriverZoneRange driverZoneRange = new QUAVIDEXDriverZoneRange();
                driverZoneRange.ZoneBegin = ushort.Parse(fields[0]);
                driverZoneRange.DeviceAddrMasterHex = fields.Length > 1 ? Convert.ToUInt16(fields[1], 16) : (ushort)0x0108;
                driverZoneRange.IsIdent = fields.Length > 2 && (fields[2] == "1" || bool.TryParse(fields[2], out bool ident) && ident);
                DriverZoneTableList.Add(driverZoneRange);
            }
        }

        /// <summary>
        /// Adds the Modbus objects of a data file (start address, unit id, 16/32 bit switch and
        /// description a line) to the item's KDF and the grid, as NewModbusRow adds one.
        /// </summary>
        private void ImportDataFile_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            foreach (string[] fields in ReadDriverTableFile("Modbus (*.txt;*.csv)|*.txt;*.csv|*.*|*.*"))
            {
                QUAVIDEXModbusObj modbusObj = new QUAVIDEXModbusObj();
                modbusObj.HoldingRegAddrStart = fields[0];
                if (fields.Length > 1)
                {
                    modbusObj.UnitID_StaticAssignment = fields[1];
                }
                if (fields.Length > 2)
                {
                    modbusObj.Mem1632_SwitchingBit = fields[2];
                }
                if (fields.Length > 3)
                {
                    modbusObj.Description = fields[3];
                }
                GlobalItem.KDFContent.QUAVIDEXModbusObjList.Add(modbusObj);
                GlobalItem.ModbusAdapterList.Add(new AdapterModbus(modbusObj, ModbusProtocolCode()));
            }
        }

        #endregion

        #region WELVIREL logic records

        /// <summary>
        /// Moves the selected programmed function one place up in the item's function table.
        /// </summary>
        private void AddLogicRecord_Up_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            MoveFuncAlias(-1);
        }

        /// <summary>
        /// Moves the selected programmed function one place down in the item's function table.
        /// </summary>
        private void AddLogicRecord_Down_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            MoveFuncAlias(1);
        }

        private void MoveFuncAlias(int _step)
        {
            ObservableCollection<TKDIMTFuncAlias> functions = GlobalItem.KDFContent.TKDIMTFuncAliasList;
            int index = functions.IndexOf(SelectedFuncAlias);
            functions.Move(index, index + _step);
            DeviceSixteenthDataGrid.SelectedItem = SelectedFuncAlias;
        }

        /// <summary>
        /// Removes the selected programmed function from the item's function table.
        /// </summary>
        private void RemoveLogicRecord_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalItem.KDFContent.TKDIMTFuncAliasList.Remove(SelectedFuncAlias);
        }

        #endregion

        #region WELVIREL logic breakpoints

        /// <summary>
        /// The logic row the breakpoint was set on (-1: none); the step commands take it off
        /// there.
        /// </summary>
        private int _dataGrid_InitialSelectedIndex = -1;

        /// <summary>
        /// A double-click on a logic row sets a breakpoint there; stepping on takes it off again
        /// (RemoveBPAction).
        /// </summary>
        private void DgWELVIRELLogic_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            int index = DeviceSeventeenthDataGrid.SelectedIndex;
            if (index >= 0 && index < GlobalItem.LogicTableControl.m_table.Count)
            {
                GlobalItem.LogicTableControl.m_table[index].IsDebugging = true;
                _dataGrid_InitialSelectedIndex = index;
            }
        }

        #endregion

        #region WELVIREL simulation

        /// <summary>
        /// The port the simulated logic takes its commands on; its status comes back on 8384.
        /// </summary>
        private const int SimulationConfigPort = 158;

        private void StartWELVIRELSimulation_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = !IsSimulationRun;
        }

        /// <summary>
        /// Starts the simulation: the command client goes to the simulation port, and the status
        /// loop (m_SimulationDebugWorker_DoWork) listens on 8384 until CloseSimulation.
        /// </summary>
        private void StartWELVIRELSimulation_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ConfigUdpClient = new UdpClient();
            ConfigUdpClient.Connect(IPAddress.Loopback, SimulationConfigPort);
            StatusUdpClient = new UdpClient(8384);
            SimulationAdapters = new ObservableCollection<SimulationAdapter>();
            PrimaryWorker = new BackgroundWorker();
            PrimaryWorker.DoWork += m_SimulationDebugWorker_DoWork;
            PrimaryWorker.RunWorkerCompleted += m_SimulationDebugWorker_RunWorkerCompleted;
            IsSimulationRun = true;
            PrimaryWorker.RunWorkerAsync();
        }

        /// <summary>
        /// A result the simulated logic reports goes into the debug result list.
        /// </summary>
        private void UpdateSimulationVariablenAdapter(string _debugResult)
        {
            m_DebugResults.Add(_debugResult);
        }

        #endregion

        #region Markup handlers

        /// <summary>
        /// The keyboard release of an ABT4000 is its release data set among the key data sets:
        /// checked adds it, unchecked takes it out (the load shows the box checked when the set is
        /// there).
        /// </summary>
        private void CbTastaturfreigabe_CheckedChange(object sender, RoutedEventArgs e)
        {
            GMT4000Window.DataSet releaseDataSet = ABT4000_KEY_DataSet_SETTING;
            if (releaseDataSet == null)
            {
                return;
            }
            if (SeventhOptionCheckBox.IsChecked == true)
            {
                if (!KeyDataSets.Contains(releaseDataSet))
                {
                    KeyDataSets.Add(releaseDataSet);
                }
            }
            else
            {
                KeyDataSets.Remove(releaseDataSet);
            }
        }

        /// <summary>
        /// The new-operation command depends on the function tab shown, as on a tab change.
        /// </summary>
        private void tcFunctions_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// The chosen QUADANOR protocol's model becomes the item's QUADANOR protocol (as the
        /// manufacturer choice stores it). Shares the load guard of the manufacturer combo boxes.
        /// </summary>
        private void cobProtocolQUADANOR_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (suppressChangeHandlers || DeviceTenthComboBox.SelectedItem == null)
            {
                return;
            }
            string protocol = DeviceTenthComboBox.SelectedItem.ToString();
            KeyValuePair<HerstellerModell, List<string>> entry = gDictProtokollHersteller.FirstOrDefault(pair => pair.Value.Contains(protocol));
            if (entry.Key != null)
            {
                konfigData_ExternInterface.ModellProtokoll = entry.Key.Modell;
            }
        }

        /// <summary>
        /// The save command of the debug results follows the list.
        /// </summary>
        private void LbDebugResults_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CommandManager.InvalidateRequerySuggested();
        }

        #endregion
    }
}
