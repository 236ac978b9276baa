/*
 * Fills the combo boxes of the external device tab with localized entries, points four combo boxes
 * at one shared settings object, and gives unset values the first entry of their list. The
 * settings object raises PropertyChanged only when a value really changes. Source and Option are
 * kept inside the object, while DatenbitsExtern reads and writes the data-bits field of the
 * window's m_SioExtern. LoadSelectedValues must add the items before it applies defaults, because
 * the defaults are taken from Items[0].
 */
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

        private void LoadSelectedValues()
        {
            //combobox Quelle
            ComboBoxSource.Items.Clear();
            // Twelve source entries are added in this order, and index 0 becomes the default
            // Source below.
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
            // Only two data-bit entries; the first one is the default.
            CobDatenbitsExtern.Items.Add(ResourceStrings.Get(66604));
            CobDatenbitsExtern.Items.Add(ResourceStrings.Get(69995));

            //combobox Option
            ComboBoxOption.Items.Clear();
            ComboBoxOption.Items.Add(ResourceStrings.Get(13512));
            ComboBoxOption.Items.Add(ResourceStrings.Get(56515));

            // All four boxes share one DeviceSettings instance, so a change event from it reaches
            // each of them. This first read of DeviceSettings also creates the object.
            CobParitaetExtern.DataContext = DeviceSettings;
            ComboBoxSource.DataContext = DeviceSettings;
            CobDatenbitsExtern.DataContext = DeviceSettings;
            ComboBoxOption.DataContext = DeviceSettings;

            // Vorbelegung mit dem ersten Eintrag, wenn noch kein Wert gesetzt ist
            if (DeviceSettings.Source == ResourceStrings.Get(56630))
            {
                // Runs only while Source still holds the resource 56630 string it started with.
                // The items must already be filled, or Items[0] would fail.
                DeviceSettings.Source = ComboBoxSource.Items[0].ToString();
            }
            if (DeviceSettings.Option == ResourceStrings.Get(56630))
            {
                DeviceSettings.Option = ComboBoxOption.Items[0].ToString();
            }
            if (DeviceSettings.DatenbitsExtern == ResourceStrings.Get(56630))
            {
                // The setter writes to m_SioExtern. If m_SioExtern is null, the getter returns the
                // 56630 string and the condition holds, but the setter then returns without
                // storing anything.
                DeviceSettings.DatenbitsExtern = CobDatenbitsExtern.Items[0].ToString();
            }
        }

        /// <summary>
        /// Settings of the external serial interface the device tab binds to: the data bits are
        /// those of the interface record (m_SioExtern); source and option are chosen in the window.
        /// </summary>
        private sealed class ExternDeviceSettings : INotifyPropertyChanged
        {
            /// <summary>
            /// The window is read on every DatenbitsExtern access, so the current m_SioExtern is
            /// used, not one taken at construction.
            /// </summary>
            private readonly ConfigurationWindow window;
            /// <summary>
            /// Source and Option both start as the resource 56630 string, which LoadSelectedValues
            /// compares against to detect an unset value.
            /// </summary>
            private string source = ResourceStrings.Get(56630);
            private string option = ResourceStrings.Get(56630);

            public ExternDeviceSettings(ConfigurationWindow _window)
            {
                window = _window;
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Passing the property name lets bindings refresh only that property.
            /// </summary>
            private void Changed(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

            public string Source
            {
                get { return source; }
                set
                {
                    // Assigning the same value again returns early, so no event is raised.
                    if (source == value) return;
                    source = value;
                    Changed(nameof(Source));
                }
            }

            public string Option
            {
                get { return option; }
                set
                {
                    if (option == value) return;
                    option = value;
                    Changed(nameof(Option));
                }
            }

            public string DatenbitsExtern
            {
                get
                {
                    QUAVIDEXSio sio = window.m_SioExtern;
                    // A null interface record or empty data bits both read as the resource 56630
                    // string.
                    return sio == null || string.IsNullOrEmpty(sio.SioConfig_Databits) ? ResourceStrings.Get(56630) : sio.SioConfig_Databits;
                }
                set
                {
                    QUAVIDEXSio sio = window.m_SioExtern;
                    // When there is no interface record, the value is dropped and no event is
                    // raised, so the binding keeps showing what the getter returns.
                    if (sio == null || sio.SioConfig_Databits == value) return;
                    sio.SioConfig_Databits = value;
                    Changed(nameof(DatenbitsExtern));
                }
            }
        }

        private ExternDeviceSettings deviceSettings;

        private ExternDeviceSettings DeviceSettings
        {
            // The settings object is created on first access and then reused for the life of the
            // window.
            get { return deviceSettings ?? (deviceSettings = new ExternDeviceSettings(this)); }
        }
    }
}
