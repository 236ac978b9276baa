using SYLELIA.System4000;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using Forms = System.Windows.Forms;
using Media = System.Windows.Media;

using Singletons;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Makes the panels match the external protocol saved for this window instance and clears
        /// modem options the protocol cannot use. Returns true for every known protocol, and false
        /// only in the default case, where the device panels are hidden.
        /// </summary>
        private bool ApplyProtocolPanels()
        {
            ExtProtEnum eProt = g_clCfgData.GetExternalProtNr(ConfigWindowInstance);
            switch (eProt)
            {
                case ExtProtEnum.EXTPROTNR_ESPA:
                    // ESPA is the only known protocol that also collapses the third group box. The
                    // other cases leave it as it was.
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    DeviceThirdGroupBox.Visibility = Visibility.Collapsed;
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    return true;
                case ExtProtEnum.EXTPROTNR_ESPA_X:
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    g_clCfgData.SetModemMeter(ConfigWindowInstance, false);
                    // The device view is rebuilt and saved only when the optical port was already
                    // selected. Otherwise the existing port type and host content stay as they
                    // are.
                    if ((PortTyp)(this.GetValue(OpticalSelectorProperty)) == PortTyp.OpticalPort)
                    {
                        // The new view replaces the hosted Windows Forms child, and
                        // SaveDeviceConfiguration runs right after it.
                        DeviceWindowsFormsHost.Child = CreateMainView();
                        SaveDeviceConfiguration();
                    }
                    return true;
                case ExtProtEnum.EXTPROTNR_ION:
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    return true;
                case ExtProtEnum.EXTPROTNR_ESPA_PROF:
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    g_clCfgData.SetModemMeter(ConfigWindowInstance, false);
                    if ((PortTyp)(this.GetValue(OpticalSelectorProperty)) == PortTyp.OpticalPort)
                    {
                        //Porttyp nur ändern, wenn vorher diese Selektion ausgewählt war
                        DeviceWindowsFormsHost.Child = CreateMainView();
                        SaveDeviceConfiguration();
                    }
                    return true;
                case ExtProtEnum.EXTPROTNR_SMS:
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    g_clCfgData.SetModemMeter(ConfigWindowInstance, false);
                    if ((PortTyp)(this.GetValue(OpticalSelectorProperty)) == PortTyp.OpticalPort)
                    {
                        //Porttyp nur ändern, wenn vorher diese Selektion ausgewählt war
                        DeviceWindowsFormsHost.Child = CreateMainView();
                        SaveDeviceConfiguration();
                    }
                    return true;
                case ExtProtEnum.EXTPROTNR_DRUCKER:
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    g_clCfgData.SetModemDrucker(ConfigWindowInstance, false);
                    return true;
                // ICP2, SEP, PRAENITEO and BAFF each clear only their own modem flag and leave SMS
                // and meter untouched.
                case ExtProtEnum.EXTPROTNR_ICP2:
                    g_clCfgData.SetModemOptPort(ConfigWindowInstance, false);
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    return true;
                case ExtProtEnum.EXTPROTNR_SEP:
                    g_clCfgData.SetModemSep(ConfigWindowInstance, false);
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    return true;
                case ExtProtEnum.EXTPROTNR_PRAENITEO:
                    g_clCfgData.SetModemPraeniteo(ConfigWindowInstance, false);
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    return true;
                case ExtProtEnum.EXTPROTNR_BAFF:
                    g_clCfgData.SetModemBaff(ConfigWindowInstance, false);
                    DeviceOptionGroupBox.Visibility = Visibility.Visible;
                    return true;
                // Unknown protocols clear SMS, meter, printer, optical port and SEP. PRAENITEO and
                // BAFF are not cleared here.
                default:
                    g_clCfgData.SetModemSms(ConfigWindowInstance, false);
                    g_clCfgData.SetModemMeter(ConfigWindowInstance, false);
                    g_clCfgData.SetModemDrucker(ConfigWindowInstance, false);
                    g_clCfgData.SetModemOptPort(ConfigWindowInstance, false);
                    g_clCfgData.SetModemSep(ConfigWindowInstance, false);

                    DeviceOptionGroupBox.Visibility = Visibility.Collapsed;
                    DeviceThirdGroupBox.Visibility = Visibility.Collapsed;
                    return false;
            }
        }

        /// <summary>
        /// Rebuilds the choice lists, binds them to DeviceSettings and puts in defaults for unset
        /// values. Call it before anything that relies on these lists having items.
        /// </summary>
        private void LoadSelectedValues()
        {
            //combobox Quelle
            ComboBoxSource.Items.Clear();
            // There are twelve source entries. Their order is the order shown in the list.
            ComboBoxSource.Items.Add(ResourceStrings.Get(69877));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69884));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69891));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69900));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69909));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69918));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69927));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69938));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69949));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69960));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69971));
            ComboBoxSource.Items.Add(ResourceStrings.Get(69982));

            //combobox Datenbits
            CobDatenbitsExtern.Items.Clear();
            CobDatenbitsExtern.Items.Add(ResourceStrings.Get(66604));
            CobDatenbitsExtern.Items.Add(ResourceStrings.Get(69995));

            //combobox Option
            ComboBoxOption.Items.Clear();
            ComboBoxOption.Items.Add(ResourceStrings.Get(13512));
            ComboBoxOption.Items.Add(ResourceStrings.Get(56515));

            // The contexts are set after the lists are filled, so bound values can match an
            // existing item.
            CobParitaetExtern.DataContext = DeviceSettings;
            ComboBoxSource.DataContext = DeviceSettings;
            CobDatenbitsExtern.DataContext = DeviceSettings;
            ComboBoxOption.DataContext = DeviceSettings;

            // Vorbelegung mit dem ersten Eintrag, wenn noch kein Wert gesetzt ist
            if (DeviceSettings.Source == ResourceStrings.Get(56630))
            {
                // Falling back to item 0 needs the lists filled first. If the lists were empty,
                // this index would throw.
                DeviceSettings.Source = ComboBoxSource.Items[0].ToString();
            }
            if (DeviceSettings.Option == ResourceStrings.Get(56630))
            {
                // The same placeholder check applies here, so an unset Option becomes the first
                // option entry.
                DeviceSettings.Option = ComboBoxOption.Items[0].ToString();
            }
            if (DeviceSettings.DatenbitsExtern == ResourceStrings.Get(56630))
            {
                // An unset data-bits value becomes the first entry, which is the string for
                // resource 66604.
                DeviceSettings.DatenbitsExtern = CobDatenbitsExtern.Items[0].ToString();
            }
        }
    }
}
