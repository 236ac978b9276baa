/*
 * A WPF dialog that lets the user choose a manufacturer variant, one of its protocols, an output
 * element type and whether to read out or reconfigure, and exposes those choices as properties
 * once it closes. The constructor fills the manufacturer and output lists, and the manufacturer
 * selection handler refills the protocol list from the chosen variant's entry. The output list
 * holds only element types that have a matching external protocol number, stored as strings and
 * parsed back on read. Callers should check WindowResultValue first, since it stays CANCEL unless
 * the OK handler runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für UPC4000DirectConnectionWindow.xaml
    /// </summary>
    public partial class UPC4000DirectConnectionWindow : Window, INotifyPropertyChanged
    {
        public UPC4000DirectConnectionWindow()
        {
            InitializeComponent();
            InitializeWindowVariables();
            FillCBProviderHersteller();
            FillCBOutputDevice();
        }

        private void InitializeWindowVariables()
        {
            // CANCEL is the default so that closing the window any other way than the OK button
            // reports a cancel.
            WindowResultValue = ResultValue_Enum.CANCEL;
            SelectedFunction = FunctionValue_Enum.READOUT;
            readoutRadioButton.IsChecked = true;
        }

        private void FillCBProviderHersteller()
        {
            manufacturerComboBox.Items.Clear();
            foreach (VarianteProvider var_provider in GlobalViewHelpClass.GetHerstellerList().Keys)
            {
                int idx = manufacturerComboBox.Items.Add(var_provider);
            }
            manufacturerComboBox.SelectedIndex = 0;
        }

        private void FillCBOutputDevice()
        {
            outputComboBox.Items.Clear();
            foreach (GlobalViewItem.ElementType element in Enum.GetValues(typeof(GlobalViewItem.ElementType)))
            {
                // Element types without a protocol counterpart are left out, so SelectedOutput can
                // only yield types accepted here.
                if (element.ValueIsInteger())
                {
                    int idx = outputComboBox.Items.Add(element.ToString());
                }
            }
            outputComboBox.SelectedIndex = 0;

        }

        public ResultValue_Enum WindowResultValue { get; set; }

        public FunctionValue_Enum SelectedFunction { get; set; }

        public VarianteProvider SelectedVariante { get => (VarianteProvider)manufacturerComboBox.SelectedItem; }

        public ProtocolProvider SelectedProtocol { get => (ProtocolProvider)protocolComboBox.SelectedItem; }

        /// <summary>
        /// Parses the name string added by FillCBOutputDevice back into the enum; with no selection
        /// the null string makes Enum.Parse throw.
        /// </summary>
        public GlobalViewItem.ElementType SelectedOutput { get => (GlobalViewItem.ElementType)Enum.Parse(typeof(GlobalViewItem.ElementType), (string)outputComboBox.SelectedItem); }

        /// <summary>Different 'Results' of the Window</summary>
        public enum ResultValue_Enum
        {
            OK,
            CANCEL,
        }

        public enum FunctionValue_Enum
        {
            READOUT,
            RECONFIGURE,
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string info = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        private void cobHerstellerQUADANOR_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            protocolComboBox.Items.Clear();
            // Keys are matched by their ToString text rather than by reference, and First throws
            // if no key matches.
            var prov_provider = GlobalViewHelpClass.GetHerstellerList().AsEnumerable().
                                          Where(provider => provider.Key.ToString() == ((VarianteProvider)manufacturerComboBox.SelectedItem).ToString()).ToList();

            foreach (ProtocolProvider prot_provider in prov_provider.First().Value)
            {
                int idx = protocolComboBox.Items.Add(prot_provider);
            }
            protocolComboBox.SelectedIndex = 0;
        }
        private void btCloseWindowOK_Click(object sender, RoutedEventArgs e)
        {
            WindowResultValue = ResultValue_Enum.OK;
            // IsChecked is a nullable bool, so only an explicit true selects RECONFIGURE; false or
            // null falls back to READOUT.
            SelectedFunction = reconfigureRadioButton.IsChecked == true ? FunctionValue_Enum.RECONFIGURE : FunctionValue_Enum.READOUT;
            this.Close();
        }

        private void CloseWindowCancel_Click(object sender, RoutedEventArgs e)
        {
            WindowResultValue = ResultValue_Enum.CANCEL;
            this.Close();
        }
    }

    public static class ElementTypeExtensions
    {
        /// <summary>
        /// Whether the element type is an output device of an external protocol, i.e. has a protocol
        /// number (ExtProtEnum EXTPROTNR_ plus its name: ESPA, DRUCKER, SMS, ...).
        /// </summary>
        public static bool ValueIsInteger(this GlobalViewItem.ElementType _element)
        {
            // IsDefined with a string compares member names case-sensitively, so an element type
            // is kept only when its exact name follows the prefix.
            return Enum.IsDefined(typeof(SYLELIA.System4000.ExtProtEnum), "EXTPROTNR_" + _element.ToString());
        }
    }
}
