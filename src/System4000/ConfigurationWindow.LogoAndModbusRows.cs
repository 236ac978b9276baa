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
#if UPC_PROJECT_MODEL // another program's project of grouped items (Program.UPCConfig.CurrentProject, isInGroup)
            IEnumerable<GlobalViewItem> _availGVIs = from _GVI in Program.UPCConfig.CurrentProject.Select<GlobalViewItem>() where _GVI.isInGroup(1, 0) select _GVI;
#else
            // The items of the same kind as the edited one take the logo.
            IEnumerable<GlobalViewItem> _availGVIs = from _GVI in GlobalView.GetGlobalViewItems(GlobalView.GetInstance(), false) where _GVI.TypeIDExtern == GlobalItem.TypeIDExtern select _GVI;
#endif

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
                    // Header and title match the PNG branch; only the flag differs.
                    headerText = "Png Dateien|*.png";
                    titleText = "Als Png speichern...";
                    jpeg_flag = false;
                }
                fd.Filter = LanguageHelper.GetTranslation(LanguageHelper.TranslationToken.AllFilesFileMaskFileDescription) + "|*.*|" + headerText;

                bool? result = fd.ShowDialog();
                if (result == true)
                {
                    byte[] logoData = System.IO.File.ReadAllBytes(fd.FileName);
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = LanguageHelper.GetTranslation(LanguageHelper.TranslationToken.AllFilesFileMaskFileDescription) + "|*.*|" + headerText;
                    sfd.Title = titleText;

                    sfd.CheckPathExists = true;
                    bool? outputPath = sfd.ShowDialog();
                    if (outputPath == true)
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
                if (CurrentProjekt != null)
                {
                    // Read-only devices are left out, so their protocol variants never appear in
                    // the combo box.
                    var _projectProviderMix = from _prov in GlobalViewHelpClass.GetHerstellerList() where !_prov.Key.DeviceReadOnly select _prov;
                    List<string> _projectAvailableProtocolVariants = new List<string>();
                    foreach (var _supportMix in _projectProviderMix) _projectAvailableProtocolVariants.AddRange(from _prt in _supportMix.Value select _prt.ToString());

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
                // German UI gets a graphic-format message, every other language a generic
                // logo-state message. The result is discarded.
                _ = (App.ProgLanguage == SYLELIA.System4000.LanguageCodeEnum.LANG_DE) ? System.Windows.MessageBox.Show("Fehlerhaftes Grafik-Format", "Fehler", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK) : System.Windows.MessageBox.Show("Error Reading Logo State", "Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                DeviceEighthInfoTextAlt.Visibility = Visibility.Visible;
            }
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
            // The rows are the Modbus objects of the item's KDF.
            CurrentGlobalViewItem.ModbusAdapterList.Clear();
            foreach (QUAVIDEXModbusObj modbusObj in CurrentGlobalViewItem.KDFContent.QUAVIDEXModbusObjList)
            {
                CurrentGlobalViewItem.ModbusAdapterList.Add(new AdapterModbus(modbusObj, ModbusProtocolCode()));
            }
            this.DeviceTenthDataGridAlt.ItemsSource = CurrentGlobalViewItem.ModbusAdapterList;
        }
    }

}
#pragma warning restore 1591
