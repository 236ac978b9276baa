using Microsoft.Win32;
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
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
    }
}
