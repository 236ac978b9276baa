/*
 * A dialog that takes a name-to-number dictionary, keeps the chosen number in a property that
 * raises change notifications, and records which button closed it. The caller passes the
 * dictionary to the constructor and shows the window. Once it has closed, the caller reads
 * ResultValueEnum and SelectedInkrementProperty. Both buttons set the result before closing, and
 * any other way of closing leaves it at CANCEL.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace System4000 {
    /// <summary>
    /// Interaction logic for Welvirel4000AutoinkrementWindow.xaml
    /// </summary>
    public partial class Welvirel4000AutoinkrementWindow : Window, System.ComponentModel.INotifyPropertyChanged {

        public enum ResultValue_Enum{
            OK,
            CANCEL
        };
        /// <summary>
        /// Starts at CANCEL, so closing the window without either button leaves
        /// the result at CANCEL.
        /// </summary>
        private ResultValue_Enum _ResultValueEnum = ResultValue_Enum.CANCEL;


        public Welvirel4000AutoinkrementWindow(Dictionary<string, int> _InkrementPropertyDictionary){
            // The dictionary is assigned before InitializeComponent, so it is already in place
            // while the markup loads.
            this.InkrementPropertyDictionary = _InkrementPropertyDictionary;
            this.InitializeComponent();
        }


        public int SelectedInkrementProperty{
            get { return _SelectedInkrementProperty; }
            set { 
                // Assigning the current value again raises no notification.
                if (_SelectedInkrementProperty != value){
                    _SelectedInkrementProperty = value;
                    OnPropertyChanged("SelectedInkrementProperty");
                }
            }
        }
        /// <summary>
        /// Starts at 0 whether or not 0 is one of the dictionary's values.
        /// </summary>
        private int _SelectedInkrementProperty = 0;
        public ResultValue_Enum ResultValueEnum {
            get { return _ResultValueEnum; }
            private set { _ResultValueEnum = value; }
        }
        public Dictionary<string, int> InkrementPropertyDictionary{
            get { return _InkrementPropertyDictionary; }
            // The caller's dictionary is kept by reference, so later changes the caller makes show
            // up here.
            private set { _InkrementPropertyDictionary = value; }
        } Dictionary<string, int> _InkrementPropertyDictionary;

        private void AbbrechenButton_Click(object sender, RoutedEventArgs e){
            // Sets CANCEL explicitly even though it matches the initial value, so this button
            // always reports CANCEL.
            ResultValueEnum = ResultValue_Enum.CANCEL;
            this.Close();
        }

        private void JaButton_Click(object sender, RoutedEventArgs e){
            ResultValueEnum = ResultValue_Enum.OK;
            this.Close();
        }
        #region Properties---------------------------
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName){
            // When no handler is attached, nothing is raised.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion------------------------------------
    }
}
