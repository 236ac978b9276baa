using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;


using SYLELIA.System4000;



namespace System4000
{
    public partial class ConfigurationWindow
    {
        public bool NotifierConvTabView_Vip_Filter(object item)
        {
            QUAVIDEXDriverNtfConvTable spec = (QUAVIDEXDriverNtfConvTable)item;
            return spec.µNtf_conv_typ[1] == 0x4100;
        }

        public bool NotifierConvTabView_Device_Filter(object item)
        {
            QUAVIDEXDriverNtfConvTable spec = (QUAVIDEXDriverNtfConvTable)item;
            // Exact complement of the Vip filter: an entry whose second conversion type word is
            // 0x4100 goes to the priority view, every other entry to the device view, so each
            // entry shows in exactly one grid.
            return spec.µNtf_conv_typ[1] != 0x4100;
        }

        private void LoadDevices()
        {
            var allSIOs = GlobalItem.KDFContent.QUAVIDEXSioList;
#if SYLELIA_ADAPTER_MODEL // the module of another program's serial interfaces (SC_Module, MOD_000005_Aux) and its adapter's parity and speed in bps (µSIO_Parität, µGeschwindigkeitBps)
            // Only serial interfaces whose module is not QUAVIDEX_SIO_Disp count; if none remain the
            // window switches to standalone mode.
            List<QUAVIDEXSio> sios = allSIOs.Where(s => s.SC_Module != MOD_000005_Aux.QUAVIDEX_SIO_Disp).ToList();
#else
            // Only serial interfaces in use (a protocol set) count; if none remain the window
            // switches to standalone mode.
            List<QUAVIDEXSio> sios = allSIOs.Where(s => s.ProtType != QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum.PROT_UNUSED).ToList();
#endif
            if (sios.Any())
            {
                DeviceOneHundredThirdGrid.Visibility = Visibility.Visible;
                DeviceSixthGroupBox.Visibility = Visibility.Visible;
                selectedDevice = sios.First();
                AdapterQUAVIDEXSio sio = new AdapterQUAVIDEXSio(selectedDevice);
#if SYLELIA_ADAPTER_MODEL
                var parit = sio.µSIO_Parität;
                // With even or odd parity the speed is forced to 9600 bps through the adapter
                // before any controls are bound to it.
                if (parit == SioParitaet.Even || parit == SioParitaet.Odd)
                {
                    sio.µGeschwindigkeitBps = 9600;
                }
#else
                var parit = selectedDevice.Com1Paritaet;
                // With even or odd parity the speed is forced to 9600 bps before any controls are
                // bound to the interface. The serial record keeps only a one-byte code, so the rate
                // goes into the general record's baud rate (SIObaud, in bps).
                if (parit == SioParitaet.SIOPARITY_EVEN || parit == SioParitaet.SIOPARITY_ODD)
                {
                    GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().SIObaud = 9600;
                }
#endif
                // First() throws if AllQUAVIDEXAllgemein is empty, so at least one entry is required
                // whenever a serial interface exists.
                DeviceThirdPanelAlt.DataContext = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First();
                ConfigGroupBox.DataContext = selectedDevice;
                DeviceSeventyFirstGrid.DataContext = selectedDevice;
                DeviceSeventyFirstGridAlt.DataContext = selectedDevice;
#if UPC2_MANUFACTURER_MODEL // the communication type and translation table setup of another program's manufacturer model (HerstellerType, cb_Herstellertyp)
                cb_Kommunikationstype(HerstellerType);
                Uebersetzungstabelle_befuellen(cb_Herstellertyp.SelectedItem);
#endif
                // The protocol (communication type) list follows the manufacturer combo boxes,
                // whose handlers run once loading is done; the translation tables are filled below.
                foreach (QUAVIDEXDriverQuadanorTable quadanorTabel in GlobalItem.KDFContent.QUAVIDEXDriverQuadanorTableList)
                {
                    driver_Quadanor_table.Add(quadanorTabel);
                }

                DeviceSeventhDataGrid.ItemsSource = driver_Quadanor_table;

                switch (PanelTypeID)
                {
                    case GlobalViewItem.ElementType.EventSourceGatewayTransparent:
                    case GlobalViewItem.ElementType.EventSourceGatewayFire:
                    case GlobalViewItem.ElementType.EventSourceGatewayWork:
                    case GlobalViewItem.ElementType.EventSourceComGate:
                    case GlobalViewItem.ElementType.EventSourceGatewayCarmenRS:
                    case GlobalViewItem.ElementType.EventSourceGatewayASTRARS:
                        DeviceSeventhNumeric.DataContext = sio;
                        DeviceSixthOptionCheckBox.DataContext = sio;
                        break;
                }

                switch (PanelTypeID)
                {
                    case GlobalViewItem.ElementType.EventSourceGatewayTransparent:
                    case GlobalViewItem.ElementType.EventSourceGatewayFire:
                    case GlobalViewItem.ElementType.EventSourceGatewayWork:
                    case GlobalViewItem.ElementType.EventSourceComGate:
                        // Cleared before refilling so a repeated load does not duplicate entries;
                        // the quadanor and zone tables above and below are not cleared this way.
                        driver_Ntf_conv_tab.Clear();
                        foreach (QUAVIDEXDriverNtfConvTable t in GlobalItem.KDFContent.QUAVIDEXDriverNtfConvTableList)
                        {
                            driver_Ntf_conv_tab.Add(t);
                        }
                        // Both views wrap the same collection, so an edit through either grid
                        // changes the shared entries, and each view filters independently.
                        m_fire_tab = new ListCollectionView(driver_Ntf_conv_tab);
                        DeviceNinthDataGrid.ItemsSource = m_fire_tab;
                        m_fire_tab.Filter = new Predicate<object>(NotifierConvTabView_Device_Filter);

                        m_vip_tab = new ListCollectionView(driver_Ntf_conv_tab);
                        DeviceTenthDataGrid.ItemsSource = m_vip_tab;
                        m_vip_tab.Filter = new Predicate<object>(NotifierConvTabView_Vip_Filter);
                        break;
                }

                driver_Zone_range_table = GetCollection_QUAVIDEXDriverZoneRange();
                foreach (QUAVIDEXDriverZoneRange z in GlobalItem.KDFContent.QUAVIDEXDriverZoneRangeList)
                {
                    driver_Zone_range_table.Add(z);
                }

                DeviceEighthDataGrid.ItemsSource = driver_Zone_range_table;

                // Enum values 5 and 6 are left out of the parity choices. If the current parity is
                // one of them, IndexOf returns -1 and the box shows no selection.
                var parities = Enum.GetValues(typeof(SioParitaet)).Cast<SioParitaet>().Where(t => !((int)t == 5 || (int)t == 6)).ToList();
                QuadanorParityBox.ItemsSource = parities;
                QuadanorParityBox.SelectedIndex = parities.IndexOf(selectedDevice.Com1Paritaet);
            }
            else
            {
                // No device panels are loaded here, so the grids and data contexts set in the
                // other branch stay unset.
                IsStandaloneMode = true;
                QuadanorParityBox.Visibility = Visibility.Visible;
                Speed.Visibility = Visibility.Visible;
                DeviceOneHundredThirdGrid.Visibility = Visibility.Hidden;
                DeviceSeventhGroupBox.Visibility = Visibility.Hidden;
            }
        }

        private void ResetComboBoxes()
        {
            DeviceEleventhComboBox.Items.Clear();
            DeviceEleventhComboBox.Items.Add("Option 1");
            DeviceEleventhComboBox.Items.Add("Option 2");
            DeviceEleventhComboBox.Items.Add("Option 3");
            DeviceEleventhComboBox.Items.Add("Option 4");
            DeviceEleventhComboBox.Items.Add("Option 5");
            DeviceEleventhComboBox.Items.Add("Option 6");
            DeviceEleventhComboBox.Items.Add("Option 7");
            DeviceEleventhComboBox.Items.Add("Option 8");
            DeviceEleventhComboBox.Items.Add("Option 9");
            DeviceEleventhComboBox.Items.Add("Option 10");
            DeviceEleventhComboBox.Items.Add("Option 11");
            DeviceEleventhComboBox.Items.Add("Option 12");
            QuadanorDataBitsBox.Items.Clear();
            QuadanorDataBitsBox.Items.Add("Option 1");
            QuadanorDataBitsBox.Items.Add("Option 2");
            DeviceFourteenthComboBox.Items.Clear();
            DeviceFourteenthComboBox.Items.Add("Option 1");
            DeviceFourteenthComboBox.Items.Add("Option 2");
        }
    }
}
