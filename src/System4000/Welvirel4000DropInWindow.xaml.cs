/*
 * A yes/no/cancel dialog with an option for reverse order. Each button stores its result and
 * closes the window, and the caller reads ResultValue and ReverseOrder afterwards. If the window
 * is closed any other way, ResultValue stays NONE.
 */
using System.Windows;
using System.Windows.Controls;

namespace System4000 {
    /// <summary>
    /// Interaction logic for Welvirel4000DropInWindow.xaml
    /// </summary>
    public partial class Welvirel4000DropInWindow : Window {
        public Welvirel4000DropInWindow() {
            this.InitializeComponent();
        }
        public enum ResultValue_Enum{
            NONE,
            YES,
            NO,
            CANCEL
        };

        public bool ReverseOrder {
            get { return _ReverseOrder; }
            private set { _ReverseOrder = value; }
        } bool _ReverseOrder;

        public ResultValue_Enum ResultValue {
            get { return _ResultValue; }
            private set { _ResultValue = value; }
        } Welvirel4000DropInWindow.ResultValue_Enum _ResultValue;

        private void AbbrechenButton_Click(object sender, RoutedEventArgs e){
            ResultValue = ResultValue_Enum.CANCEL;
            this.Close();
        }

        private void NeinButton_Click(object sender, RoutedEventArgs e){
            ResultValue = ResultValue_Enum.NO;
            this.Close();
        }

        private void JaButton_Click(object sender, RoutedEventArgs e){
            ResultValue = ResultValue_Enum.YES;
            this.Close();
        }

        /// <summary>
        /// The option button sets the reverse order; checking and unchecking both land here.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e){
            // IsChecked is nullable, so an indeterminate state counts as false.
            ReverseOrder = ((RadioButton)sender).IsChecked == true;
        }
    }
}
