/*
 * A modal WPF dialog offering three answers. It also exposes a name-to-number interface dictionary
 * and a selected interface number with change notification, so the markup can bind to both. Each
 * button records its answer in ResultValue and closes the window. After ShowDialog returns, the
 * caller reads ResultValue and SelectedInterfaceValue.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace System4000
{
    /// <summary>
    /// Interaction logic for Welvirel4000LampTestWindow.xaml
    /// </summary>
    public partial class Welvirel4000LampTestWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// NONE stays in ResultValue if the window closes without any of the three buttons being
        /// clicked.
        /// </summary>
        public enum ResultValue_Enum
        {
            NONE,
            YES,
            NO,
            CANCEL
        }

        private int m_SelectedInterfaceValue;

        public int SelectedInterfaceValue
        {
            get
            {
                return m_SelectedInterfaceValue;
            }
            set
            {
                // Skipping equal values keeps bindings from receiving redundant PropertyChanged
                // notifications.
                if (m_SelectedInterfaceValue == value)
                    return;
                m_SelectedInterfaceValue = value;
                OnPropertyChanged("SelectedInterfaceValue");
            }
        }

        public ResultValue_Enum ResultValue { get; private set; }

        public Dictionary<string, int> InterfaceDictionary { get; private set; }

        public Welvirel4000LampTestWindow(Dictionary<string, int> _InterfaceDictionary,
                                    int _interface)
        {
            InterfaceDictionary = _InterfaceDictionary;
            // Both are assigned before InitializeComponent, so bindings created there see the
            // initial values; no handler is attached yet.
            SelectedInterfaceValue = _interface;

            InitializeComponent();
        }

        private void AbbrechenButton_Click(object sender, RoutedEventArgs e)
        {
            ResultValue = ResultValue_Enum.CANCEL;
            // Setting DialogResult closes the dialog, and ShowDialog returns true for all three
            // buttons, so callers must check ResultValue to tell cancel apart.
            DialogResult = true;
        }

        private void NeinButton_Click(object sender, RoutedEventArgs e)
        {
            ResultValue = ResultValue_Enum.NO;
            DialogResult = true;
        }

        private void JaButton_Click(object sender, RoutedEventArgs e)
        {
            ResultValue = ResultValue_Enum.YES;
            DialogResult = true;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string _propertyName)
        {
            // The null-conditional call makes raising safe when nothing has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }

        #endregion
    }// END class Welvirel4000LampTestWindow
}
