using SYLELIA.System4000;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace System4000
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window
    {
        public Dictionary<string, Int32> EspaBeepCodeDictionary { get { return EventCodeIndex; } set { EventCodeIndex = value; } }

        #region DataContext - Properties
        private QUAVIDEXSio m_SioExtern { get { return SioConfig; } set { SioConfig = value; } }

        public KonfigData_PRINTER Extern_Printer { get { return PrinterConfig; } set { PrinterConfig = value; } }

        public KonfigData_ICP2 Extern_ICP2 { get { return Icp2Config; } set { Icp2Config = value; } }

        public KonfigData_SEP Extern_SEP { get { return SepConfig; } set { SepConfig = value; } }

        public KonfigData_PRAENITEO Extern_PRAENITEO { get { return PraeniteoConfig; } set { PraeniteoConfig = value; } }

        public KonfigData_BAFF Extern_BAFF { get { return BaffConfig; } set { BaffConfig = value; } }

        public bool ShowExternInterface
        {
            get { return showExternInterface; }
            set
            {
                if (showExternInterface == value) return;
                showExternInterface = value;
                OnPropertyChanged("ShowExternInterface");
            }
        }

        public bool Show_EspaBasic_GroupBox
        {
            get
            {
                return showEspaBasicGroupBox;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Guarded by suppressChangeHandlers: selection changes raised while this handler rewrites
        /// combo boxes (including the deferred SelectedIndex = 1 below) return at once instead of
        /// re-entering. The flag is cleared only at the end, so an exception here leaves both
        /// manufacturer handlers ignoring every later change.
        /// </summary>
        private void cobHerstellerQUADANOR_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            if (suppressChangeHandlers) return;
            suppressChangeHandlers = true;
            System.Diagnostics.Trace.TraceInformation("cobHerstellerQUADANOR_SelectionChanged Start");

            // The manufacturer paired with model UPC_R4000 decides the branch; First() throws if
            // gDictProtokollHersteller holds no such entry.
            var group = gDictProtokollHersteller.Where(x => x.Key.Modell == eModell.UPC_R4000.ToString());
            var item = group.First();
            var selectedHerstellerModelQUADANOR = item.Key.Hersteller;

            if (selectedHerstellerModelQUADANOR == cobHerstellerQUADANOR.Text)
            {
                // Choosing the UPC_R4000 manufacturer restores the stored external-interface
                // settings only when the interface status allows it; otherwise the selection is
                // pushed back.
                if (clsInterfaceStatusModel.GetInterfaceExtern_Status())
                {
                    SetEnableInterfaceExtern(konfigData_ExternInterface.ExternInterfaceActive);
                    SetDefaultExternInterface(konfigData_ExternInterface.DefaultInterfaceExtern);
                    // Clearing ItemsSource before assigning makes the combo box rebuild its items
                    // even when the same collection instance is assigned again.
                    DeviceTenthComboBox.ItemsSource = null;
                    DeviceTenthComboBox.ItemsSource = gDictHerstellerProtokoll[konfigData_ExternInterface.Hersteller];
                    DeviceTenthComboBox.Text = konfigData_ExternInterface.Protokoll;


                    cobHerstellerQUADANOR.IsEnabled = konfigData_ExternInterface.chkEnableTestFunction;

                    if (ListSioClass.Id_Selected_FromList(cobComPortExtern) > 0)
                    {
                        selectedDevice = null;
                    }
                    // The result of SerialPortSetSelected always replaces selectedDevice, so the
                    // null assignment above changes nothing it leaves behind.
                    selectedDevice = SerialPortSetSelected(cobComPortExtern);

                    System.Diagnostics.Trace.TraceInformation("cobHerstellerQUADANOR_SelectionChanged D");

                }
                else
                {
                    if (sender is ComboBox c)
                    {
                        if (c.Items.Count > 1)
                        {
                            // Deferred through the dispatcher because changing SelectedIndex
                            // inside its own SelectionChanged is unreliable; by the time it runs
                            // the guard flag is cleared, so this handler runs again for index 1.
                            // Needs at least two items.
                            c.Dispatcher.BeginInvoke(new Action(() => c.SelectedIndex = 1));
                        }
                    }
                }
                LabelStandardExterneSchnittstelleShow();
                System.Diagnostics.Trace.TraceInformation("cobHerstellerQUADANOR_SelectionChanged E");
            }
            else
            {
                // Switching to another manufacturer loads its protocol list, enables the COM port
                // choice, and unchecks and disables the interface until the user confirms it
                // again.
                DeviceTenthComboBox.ItemsSource = null;
                DeviceTenthComboBox.ItemsSource = gDictHerstellerProtokoll[cobHerstellerQUADANOR.Text];
                DeviceTenthComboBox.Text = konfigData_ExternInterface.Protokoll;
                // Finds the first entry whose protocol list contains the shown protocol text and
                // stores its model; First() throws if no entry matches, e.g. when the text is
                // empty.
                var group1 = gDictProtokollHersteller.Where(x => x.Value.Contains(DeviceTenthComboBox.Text));
                var index1 = group1.ToList();
                var item1 = index1.First();
                konfigData_ExternInterface.ModellProtokoll = item1.Key.Modell;
                PopulateComboBox_ExternInterfaceComPort(cobComPortExtern);
                cobComPortExtern.IsEnabled = true;
                lbComPortExtern.IsEnabled = true;
                cbExternInterfaceActive.IsEnabled = true;
                cbExternInterfaceActive.IsChecked = false;
                spExternInterface.IsEnabled = false;
            }
            System.Diagnostics.Trace.TraceInformation("cobHerstellerQUADANOR_SelectionChanged End");

            suppressChangeHandlers = false;
        }

        /// <summary>
        /// Same flow as cobHerstellerQUADANOR_SelectionChanged, driven by GeneralSecondComboBox, and
        /// also restores COM port, baud rate and the ESPA/BAFF group boxes. Shares the
        /// suppressChangeHandlers guard, so the two handlers cannot run inside each other.
        /// </summary>
        private void cobHersteller_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            if (suppressChangeHandlers) return;
            suppressChangeHandlers = true;
            System.Diagnostics.Trace.TraceInformation("cobHersteller_SelectionChanged Start");

            String selectedHersteller = GeneralSecondComboBox.Text;

            var group = gDictProtokollHersteller.Where(x => x.Key.Modell == eModell.UPC_R4000.ToString());
            var item = group.First();
            var selectedHerstellerModel = item.Key.Hersteller;

            if (selectedHerstellerModel == selectedHersteller)
            {
                if (clsInterfaceStatusModel.GetInterfaceExtern_Status())
                {
                    DeviceTenthComboBox.ItemsSource = null;
                    DeviceTenthComboBox.ItemsSource = gDictHerstellerProtokoll[konfigData_ExternInterface.Hersteller];
                    DeviceTenthComboBox.Text = konfigData_ExternInterface.Protokoll;

                    cobComPortExtern.Text = konfigData_ExternInterface.ComPort;
 
                    cobBaudRateExtern.Text = konfigData_ExternInterface.Baudrate;
                    // Pairs each baud-rate entry with its position and records the position of the
                    // stored baud rate; 0 is used when the stored rate is not in the list.
                    var index = cobBaudRateExtern.Items.Cast<object>().Select((entry, position) => new { entry, position }).ToList();
                    Id_Selected_Baudrate_FromList = index.FirstOrDefault(x => x.entry != null && x.entry.ToString() == konfigData_ExternInterface.Baudrate)?.position ?? 0;


                    chkEspaControlGroupBoxGetSelectedProtokoll();
                    chkBAFFControlGroupBox();

                    SetEnableInterfaceExtern(konfigData_ExternInterface.ExternInterfaceActive);
                    SetDefaultExternInterface(konfigData_ExternInterface.DefaultInterfaceExtern);

                    if (ListSioClass.Id_Selected_FromList(cobComPortExtern) > 0)
                    {
                        m_SioExtern = null;
                    }
                    m_SioExtern = SerialPortSetSelected(cobComPortExtern);

                    System.Diagnostics.Trace.TraceInformation("cobHersteller_SelectionChanged A");
                }
                else
                {
                    if (sender is ComboBox c)
                    {
                        if (c.Items.Count > 1)
                        {
                            c.Dispatcher.BeginInvoke(new Action(() => c.SelectedIndex = 1));
                        }
                    }
                }
                System.Diagnostics.Trace.TraceInformation("cobHersteller_SelectionChanged B");
            }
            else
            {
                DeviceTenthComboBox.ItemsSource = null;
                DeviceTenthComboBox.ItemsSource = gDictHerstellerProtokoll[selectedHersteller];
                // Unlike the QUADANOR handler, the first protocol is selected instead of the stored
                // one, so ModellProtokoll follows the new manufacturer's first protocol.
                DeviceTenthComboBox.SelectedIndex = 0;
                var group1 = gDictProtokollHersteller.Where(x => x.Value.Contains(DeviceTenthComboBox.Text));
                var index1 = group1.ToList();
                var item1 = index1.First();
                konfigData_ExternInterface.ModellProtokoll = item1.Key.Modell;

                PopulateComboBox_ExternInterfaceComPort(cobComPortExtern);
                cobComPortExtern.IsEnabled = true;
                lbComPortExtern.IsEnabled = true;
                cbExternInterfaceActive.IsEnabled = true;
                cbExternInterfaceActive.IsChecked = false;
                spExternInterface.IsEnabled = false;
            }

            System.Diagnostics.Trace.TraceInformation("cobHersteller_SelectionChanged End");
            suppressChangeHandlers = false;
        }
        private void cbSysStörungToQUADANOR_Checked(object sender, RoutedEventArgs e)
        {
            // The grid is shown while FirstCheckBox is unchecked or indeterminate (IsChecked null)
            // and hidden only when it is checked.
            if (!(FirstCheckBox.IsChecked == true))
            {
                ConditionGrid.Visibility = Visibility.Visible;
            }
            else
            {
                ConditionGrid.Visibility = Visibility.Hidden;
            }
        }

        private void btNotifierMappingXMLFile_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            // The trailing wildcard in "*.xml*" also lists files whose extension only starts with
            // xml.
            fileDialog.Filter = "Excel Dateien (*.xml*)|*.xml*";
            fileDialog.Title = "Datei Öffnen: " + btNotifierMappingXMLFile.Content + " Mapping Datei:";
            fileDialog.RestoreDirectory = false;
            // CheckFileExists is off, so a path that does not exist yet can be entered and is
            // taken as is.
            fileDialog.CheckFileExists = false;
            if (fileDialog.ShowDialog() == true)
            {
                if (fileDialog.FileName != null)
                {
                    DeviceFifthInfoText.Text = fileDialog.FileName;
                }
            }
        }

        private void btNotifierMappingMDBFile_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.Filter = "Excel Dateien (*.mdb*)|*.mdb*";
            fileDialog.Title = "Datei Öffnen: " + btNotifierMappingMDBFile.Content + " Mapping Datei:";
            fileDialog.RestoreDirectory = false;
            fileDialog.CheckFileExists = false;
            if (fileDialog.ShowDialog() == true)
            {
                if (fileDialog.FileName != null)
                {
                    // Only the path text is stored; the file is not opened or checked here.
                    DeviceFourthInfoText.Text = fileDialog.FileName;
                }
            }
        }
        /// <summary>
        /// Clearing sets the path to an empty string rather than null.
        /// </summary>
        private void btNotifierMappingMDBFile_Clear_Click(object sender, RoutedEventArgs e)
        {
            DeviceFourthInfoText.Text = String.Empty;
        }

        private void btNotifierMappingXMLFile_Clear_Click(object sender, RoutedEventArgs e)
        {
            DeviceFifthInfoText.Text = String.Empty;
        }
        #endregion

        #region External interface (QUADANOR)
        // The elements of the QUADANOR tab the manufacturer handlers set.
        private ComboBox cobComPortExtern => DeviceFourteenthComboBox;

        private Grid lbComPortExtern => DeviceFortyFourthGrid;

        private ComboBox cobBaudRateExtern => DeviceEleventhComboBox;

        private CheckBox cbExternInterfaceActive => DeviceSixthOptionCheckBox;

        private GroupBox spExternInterface => DeviceFourthGroupBox;

        /// <summary>
        /// Position of the chosen baud rate in its list.
        /// </summary>
        private int Id_Selected_Baudrate_FromList;

        /// <summary>
        /// A manufacturer (view name) and the model name of its protocol variant.
        /// </summary>
        private sealed class HerstellerModell
        {
            public string Modell;
            public string Hersteller;
        }

        /// <summary>
        /// Every manufacturer variant of the program with the names of its protocols.
        /// </summary>
        private Dictionary<HerstellerModell, List<string>> gDictProtokollHersteller
        {
            get
            {
                return GlobalViewHelpClass.GetHerstellerList().ToDictionary(
                    entry => new HerstellerModell { Modell = entry.Key.ModelName, Hersteller = entry.Key.ViewName },
                    entry => entry.Value.Select(protocol => protocol.ToString()).ToList());
            }
        }

        /// <summary>
        /// The protocol names of each manufacturer.
        /// </summary>
        private Dictionary<string, List<string>> gDictHerstellerProtokoll
        {
            get
            {
                return GlobalViewHelpClass.GetHerstellerList()
                    .GroupBy(entry => entry.Key.ViewName)
                    .ToDictionary(group => group.Key, group => group.SelectMany(entry => entry.Value).Select(protocol => protocol.ToString()).ToList());
            }
        }

        /// <summary>
        /// The stored external interface of the edited item: its manufacturer and QUADANOR
        /// protocol, and the serial interface record it runs on (m_SioExtern).
        /// </summary>
        private sealed class ExternInterfaceKonfig
        {
            private readonly ConfigurationWindow window;

            public ExternInterfaceKonfig(ConfigurationWindow _window)
            {
                window = _window;
            }

            private QUAVIDEXSio Sio
            {
                get { return window.m_SioExtern; }
            }

            public string Hersteller
            {
                get { return window.GlobalItem.Hersteller; }
            }

            public string Protokoll
            {
                get { return window.GlobalItem.QuadanorProtokoll; }
            }

            /// <summary>
            /// The model of the chosen protocol; it becomes the item's QUADANOR protocol.
            /// </summary>
            public string ModellProtokoll
            {
                get { return window.GlobalItem.QuadanorProtokoll; }
                set { window.GlobalItem.QuadanorProtokoll = value; }
            }

            /// <summary>
            /// The serial interface runs the external protocol.
            /// </summary>
            public bool ExternInterfaceActive
            {
                get { return Sio != null && Sio.ProtType == QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum.PROT_EXTERN; }
            }

            /// <summary>
            /// The serial interface runs the QUADANOR protocol (the standard external interface).
            /// </summary>
            public bool DefaultInterfaceExtern
            {
                get { return Sio != null && Sio.ProtType == QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum.PROT_QUADANOR; }
            }

            /// <summary>
            /// The manufacturer can be changed while an interface record is there.
            /// </summary>
            public bool chkEnableTestFunction
            {
                get { return Sio != null; }
            }

            public string ComPort
            {
                get { return Sio == null ? "" : Sio.SioNr.ToString(); }
            }

            public string Baudrate
            {
                get { return Sio == null ? "" : Sio.SioConfig_Baudrate; }
            }
        }

        private ExternInterfaceKonfig konfigData_ExternInterface
        {
            get { return new ExternInterfaceKonfig(this); }
        }

        /// <summary>
        /// Whether the edited item has an external interface whose settings can be restored.
        /// </summary>
        private sealed class InterfaceStatusModel
        {
            private readonly ConfigurationWindow window;

            public InterfaceStatusModel(ConfigurationWindow _window)
            {
                window = _window;
            }

            public bool GetInterfaceExtern_Status()
            {
                return window.m_SioExtern != null;
            }
        }

        private InterfaceStatusModel clsInterfaceStatusModel
        {
            get { return new InterfaceStatusModel(this); }
        }

        /// <summary>
        /// Position of the chosen entry of a list.
        /// </summary>
        private static class ListSioClass
        {
            public static int Id_Selected_FromList(ComboBox comboBox)
            {
                return comboBox.SelectedIndex;
            }
        }

        /// <summary>
        /// The serial interface record of the item at the position chosen in the list, or null.
        /// </summary>
        private QUAVIDEXSio SerialPortSetSelected(ComboBox comboBox)
        {
            return GlobalItem.KDFContent.QUAVIDEXSioList.ElementAtOrDefault(comboBox.SelectedIndex);
        }

        /// <summary>
        /// Lists the item's serial interfaces by number.
        /// </summary>
        private void PopulateComboBox_ExternInterfaceComPort(ComboBox comboBox)
        {
            comboBox.ItemsSource = null;
            comboBox.ItemsSource = GlobalItem.KDFContent.QUAVIDEXSioList.Select(sio => sio.SioNr.ToString()).ToList();
        }

        private void SetEnableInterfaceExtern(bool active)
        {
            cbExternInterfaceActive.IsChecked = active;
            spExternInterface.IsEnabled = active;
        }

        private void SetDefaultExternInterface(bool standard)
        {
            cobComPortExtern.IsEnabled = !standard;
            lbComPortExtern.IsEnabled = !standard;
        }

        /// <summary>
        /// The interface settings show while the external interface is switched on.
        /// </summary>
        private void LabelStandardExterneSchnittstelleShow()
        {
            ShowExternInterface = cbExternInterfaceActive.IsChecked == true;
        }

        /// <summary>
        /// The ESPA settings show for an ESPA protocol of the serial interface.
        /// </summary>
        private void chkEspaControlGroupBoxGetSelectedProtokoll()
        {
            showEspaBasicGroupBox = m_SioExtern != null && (m_SioExtern.__NAME == ExtProtEnum.EXTPROTNR_ESPA.ToString() || m_SioExtern.__NAME == ExtProtEnum.EXTPROTNR_ESPA_X.ToString() || m_SioExtern.__NAME == ExtProtEnum.EXTPROTNR_ESPA_PROF.ToString());
            OnPropertyChanged(nameof(Show_EspaBasic_GroupBox));
            // ESPA X and ESPA professional are set up in the ESPA view: it is hosted in the ESPA
            // settings and the device configuration is written right after it.
            if (showEspaBasicGroupBox && m_SioExtern.__NAME != ExtProtEnum.EXTPROTNR_ESPA.ToString())
            {
                EspaControl = CreateMainView();
                DeviceWindowsFormsHost.Child = EspaControl;
                SaveDeviceConfiguration();
            }
        }

        /// <summary>
        /// The BAFF settings are the item's BAFF configuration while the serial interface runs BAFF.
        /// </summary>
        private void chkBAFFControlGroupBox()
        {
            OnPropertyChanged(nameof(Extern_BAFF));
        }
        #endregion
    }

    /// <summary>
    /// Models of the manufacturer list (VarianteProvider.ModelName) the manufacturer handlers
    /// look up by name.
    /// </summary>
    public enum eModell
    {
        UPC_R4000
    }
}
