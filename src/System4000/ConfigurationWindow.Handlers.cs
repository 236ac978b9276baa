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
