using SYLELIA.System4000;
using Microsoft.Win32;
using Singletons;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


#pragma warning disable 1591

namespace System4000
{
    /// <summary>
    /// ConfigurationWindow
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        private void NewGrafikLogoFileSaveAll_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            //Set Logo für betroffene GVI
            IEnumerable<GlobalViewItem> _availGVIs = from _GVI in Program.UPCConfig.CurrentProject.Select<GlobalViewItem>() where _GVI.isInGroup(1, 0) select _GVI;

            foreach (var _gvi in _availGVIs)
            {
                // The result is not used; the logo image is added whether or not the item has logo
                // text.
                bool _status = LogoFunction.HasLogoText(_gvi);
                LogoFunction.AddLogoImage(_gvi, DeviceSecondImage.Source);
            }

            // The preview takes the applied image so the window matches the items just updated.
            DeviceImage.Source = DeviceSecondImage.Source;

            //Felder wieder leeren
            DeviceTenthTextBox.Text = "";
            DeviceEleventhTextBox.Text = "";
            DeviceEighthInfoTextAlt.Visibility = Visibility.Visible;
            return;
        }

        private void LogoFileSave_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void LogoFileSave_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Nothing happens unless a logo is already shown, even though the data comes from the
            // chosen file and not from DeviceImage.
            if (DeviceImage.Source != null)
            {
                // An OpenFileDialog picks the source file; the target path comes from the later
                // SaveFileDialog.
                OpenFileDialog fd = new OpenFileDialog();
                string headerText, titleText;
                bool jpeg_flag;
                // e.Parameter must not be null, or ToString throws before any dialog opens.
                if (e.Parameter.ToString() == "PNG")
                {
                    headerText = "Png Dateien|*.png";
                    titleText = "Als Png speichern...";
                    jpeg_flag = true;
                }
                else
                {
                    // Header and title are swapped here compared with the PNG branch, so the
                    // filter gets "Als Png speichern..." as its mask text.
                    headerText = "Als Png speichern...";
                    titleText = "Png Dateien|*.png";
                    jpeg_flag = false;
                }
                fd.Filter = LanguageHelper.GetTranslation(LanguageHelper.TranslationToken.AllFilesFileMaskFileDescription) + "|*.*|" + headerText;

                bool? result = fd.ShowDialog();
                if (result == true && result != null)
                {
                    byte[] logoData = System.IO.File.ReadAllBytes(fd.FileName);
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = LanguageHelper.GetTranslation(LanguageHelper.TranslationToken.AllFilesFileMaskFileDescription) + "|*.*|" + titleText;

                    sfd.CheckPathExists = true;
                    bool? outputPath = sfd.ShowDialog();
                    if (outputPath == true && outputPath != null)
                        if (jpeg_flag) { System.IO.File.WriteAllBytes(sfd.FileName, AesCipher.Encrypt(logoData)); }
                        else { System.IO.File.WriteAllBytes(sfd.FileName, AesCipher.Decrypt(logoData)); }

                }
            }
        }

        /// <summary>
        /// Init Logo Section before TabActivation
        /// </summary>
        public void InitLogo(byte[] _logoData)
        {
            try
            {
                // Only element [1] of the bitmap pair is shown. Any failure while decoding the
                // bytes lands in the catch, which shows the format error and keeps the info text
                // visible.
                DeviceImage.Source = LogoFunction.BitmapToImageSource(LogoFunction.BuildBitmapPair(LogoFunction.BytesToBitmap(_logoData))[1]);
                DeviceEighthInfoTextAlt.Visibility = Visibility.Hidden;
                if (Program.UPCConfig.CurrentProject.isProjectLodaded)
                {
                    // Read-only devices are left out, so their protocol variants never appear in
                    // the combo box.
                    var _projectProviderMix = from _prov in Program.UPCConfig.AllMatchingProviders where !_prov.Key.DeviceReadOnly select _prov;
                    List<string> _projectAvailableProtocolVariants = new List<string>();
                    foreach (var _supportMix in _projectProviderMix) _projectAvailableProtocolVariants.AddRange(from _prt in _supportMix.Value select _prt.DisplayName);

                    // The same DisplayName can come from several providers, so duplicates are
                    // removed before binding. With at least one entry the first one is selected;
                    // with none the panel is hidden.
                    List<string> _projectAvailableProtocolVariantsDistinct = _projectAvailableProtocolVariants.Distinct().ToList();
                    if(_projectAvailableProtocolVariantsDistinct.Count >= 1) 
                    {
                        DeviceFifthPanel.Visibility = Visibility.Visible;
                        DeviceEighteenthComboBox.ItemsSource = _projectAvailableProtocolVariantsDistinct;
                        DeviceEighteenthComboBox.SelectedIndex = 0;
                    } else
                    {
                        DeviceFifthPanel.Visibility= Visibility.Hidden;
                    }
                }
                else
                {
                    DeviceFifthPanel.Visibility = Visibility.Hidden;
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBoxResult msgSendConfigResult = System.Windows.MessageBoxResult.None;
                // German UI gets a graphic-format message, every other language a generic
                // logo-state message. The result is discarded.
                _ = (App.ProgLanguage == SYLELIA.System4000.LanguageCodeEnum.LANG_DE) ? System.Windows.MessageBox.Show("Fehlerhaftes Grafik-Format", "Fehler", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK) : System.Windows.MessageBox.Show("Error Reading Logo State", "Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                DeviceEighthInfoTextAlt.Visibility = Visibility.Visible;
            }
        }

        public static LogoModeEnum GetLogoStatus(GlobalViewItem _gvi)
        {
            // A biggest 32-bit word above StartFCNAddress always gives SimpleMode, whatever the
            // text interface holds. Otherwise ProMode needs a non-null QUAVIDEXObjTextIFace.
            if (_gvi.FrontPanel.ProvidedPortsMem1632.GetBiggestWord_32() >  LogoAddressProvider.StartFCNAddress)
            {
                return LogoModeEnum.SimpleMode; //FCN Modus
            }
            else return (_gvi.FrontPanel.QUAVIDEXObjTextIFace == null) ? LogoModeEnum.SimpleMode : LogoModeEnum.ProMode;
        }

        /// <summary>
        /// Erzeuge QUAVIDEXModbusObj für aktuelle QUAVIDEXModbusRegType zur Adressier- und Steuerbarkeit von Logo
        /// </summary>
        private QUAVIDEXModbusObj CreateModbusObject(GlobalViewItem _gvi)
        {
            QUAVIDEXModbusObj _tmobj = new QUAVIDEXModbusObj();
            // The provider named "1" gets write registers; every other provider is set to read
            // holding registers.
            _tmobj.RegisterFunctionType = (_gvi.ProviderName != "1") ? ModbusRegType.ReadHoldingRegisters : ModbusRegType.WriteHoldingRegisters;
            _tmobj.DeviceType = ModbusDeviceType.SLAVE;
            _tmobj.HoldingRegAddrStart = "1000";
            _tmobj.Mem1632_SwitchingBit = "1";
            _tmobj.UnitID_StaticAssignment = "1";
            _tmobj.Description = "1";
            // Indexes 0 to 2 must already exist in RegisterMappings, or this throws.
            _tmobj.RegisterMappings[0].Name = "1";
            _tmobj.RegisterMappings[1].Value = "1";
            _tmobj.RegisterMappings[2].Unit = "1";
            return _tmobj;
        }

        public static EnumDisplayer MyModbusDeviceType_EmumDisplayer { get; set; }

        private void NewModbusRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (true);
            return;
        }

        private void RemoveModbusRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Removing is allowed only while more than one row is present, so the grid never drops
            // to zero rows through this command.
            e.CanExecute = ((this.DeviceTenthDataGridAlt.Items.Count > 1));
            return;
        }

        private void ImportDataFile_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
            return;
        }

        private void LoadXamlComponent()
        {
            MyModbusDeviceType_EmumDisplayer = new EnumDisplayer(typeof(ModbusDeviceType));
            // Resources.Add throws if the key already exists, so this must run only once per
            // window.
            this.Resources.Add("MyModbusDeviceType_EmumDisplayer", MyModbusDeviceType_EmumDisplayer);
            InitializeComponent();
        }

        private void RegisterCommandBindings2()
        {
            CommandBindings.Add(new CommandBinding(NewModbusRow_Command, NewModbusRow_Command_Executed, NewModbusRow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveModbusRow_Command, RemoveModbusRow_Command_Executed, RemoveModbusRow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(ImportDataFile_Command, ImportDataFile_Command_Executed, ImportDataFile_Command_Enabled));

            //Update Port Mixer Widget for Startup-State
            this.DeviceTenthDataGridAlt.ItemsSource = CurrentGlobalViewItem.Adapters;
        }

        public void ClearModbusData()
        {
            //Clear Adapters
            CurrentGlobalViewItem.Adapters.Clear();

            //Reset all Modbus-Ports and if available assign to GlobalView-Item
            ResetModbusTabElements(this, CurrentGlobalViewItem);
        }


        public static void SortModbusAdapterList(GlobalViewItem _gvi)
        {
            //Sort ModbusAdapterList for Frontend
            if (_gvi.Adapters.Count > 0)
            {
                // Rebuilds the collection instead of sorting in place, so anything holding the old
                // Adapters reference (such as a grid's ItemsSource) keeps the unsorted list. Order
                // is by DeviceType as a byte, then by UnitID_Dynamic; ties keep their existing
                // order because OrderBy is stable.
                _gvi.Adapters = new ObservableCollection<AdapterModbus>(_gvi.Adapters.OrderBy(x => (byte)(x.AdapterQUAVIDEXModbusObj.DeviceType)).ThenBy(x => x.AdapterQUAVIDEXModbusObj.UnitID_Dynamic).ToList());
            }
        }
    }

}
#pragma warning restore 1591
