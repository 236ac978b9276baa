/*
 * A WPF window that serves as a configurable message box: the caller sets the message text, window
 * text and which of the four buttons are visible, shows the window, and reads ResultValue once it
 * has closed. The constructor makes the window its own DataContext, so the XAML bindings read
 * these properties directly. Each setter calls OnPropertyChanged only when the value really
 * changes. Each button handler records its choice in ResultValue and then closes the window. If
 * the window is closed any other way, ResultValue keeps its default of NONE.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace System4000
{
    /// <summary>
    /// Interaction logic for MessageBoxSystem4000.xaml
    /// </summary>
    public partial class MessageBoxSystem4000 : Window, System.ComponentModel.INotifyPropertyChanged
    {
        public String InfoText
        {
            get => infoText;
            set
            {
                // Returning early on an equal value means re-assigning the same text raises no
                // change notification. The other setters repeat this guard.
                if (infoText == value)
                    return;

                infoText = value;
                OnPropertyChanged(nameof(InfoText));
            }
        }
        public String WindowText
        {
            get => windowText;
            set
            {
                if (windowText == value)
                    return;

                windowText = value;
                OnPropertyChanged(nameof(WindowText));
            }
        }
        public bool ShowOKButton
        {
            get => showOkButton;
            set
            {
                if (value == showOkButton)
                    return;

                showOkButton = value;
                OnPropertyChanged(nameof(ShowOKButton));
            }
        }
        public bool ShowCancelButton
        {
            get => showCancelButton;
            set
            {
                if (value == showCancelButton)
                    return;

                showCancelButton = value;
                OnPropertyChanged(nameof(ShowCancelButton));
            }
        }
        public bool ShowYesButton
        {
            get => showYesButton;
            set
            {
                if (value == showYesButton)
                    return;

                showYesButton = value;
                OnPropertyChanged(nameof(ShowYesButton));
            }
        }
        public bool ShowNoButton
        {
            get => showNoButton;
            set
            {
                if (value == showNoButton)
                    return;

                showNoButton = value;
                OnPropertyChanged(nameof(ShowNoButton));
            }
        }
        /// <summary>
        /// The setter is private, so only the button handlers in this class can change the result.
        /// Callers can only read it.
        /// </summary>
        public ResultValue_Enum ResultValue
        {
            get => resultValue;
            private set
            {
                if (value == resultValue)
                    return;

                resultValue = value;
                OnPropertyChanged(nameof(ResultValue));
            }
        }

        public String TextOkButton
        {
            get => textOkButton;
            set
            {
                if (textOkButton == value)
                    return;

                textOkButton = value;
                OnPropertyChanged(nameof(TextOkButton));
            }
        }
        public String TextJaButton
        {
            get => textJaButton;
            set
            {
                if (textJaButton == value)
                    return;

                textJaButton = value;
                OnPropertyChanged(nameof(TextJaButton));
            }
        }
        public String TextNeinButton
        {
            get => textNeinButton;
            set
            {
                if (textNeinButton == value)
                    return;

                textNeinButton = value;
                OnPropertyChanged(nameof(TextNeinButton));
            }
        }
        public String TextAbbrechenButton
        {
            get => textAbbrechenButton;
            set
            {
                if (textAbbrechenButton == value)
                    return;

                textAbbrechenButton = value;
                OnPropertyChanged(nameof(TextAbbrechenButton));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public MessageBoxSystem4000()
        {
            // InitializeComponent runs before DataContext is assigned, so the XAML elements
            // already exist when the window becomes their binding source.
            InitializeComponent();

            DataContext = this;
            // The constructor body runs after the field initializers, so these assignments replace
            // the Globalization.Klassenname start values. A setter stays silent when the new text
            // equals the current one.
            TextOkButton = Properties.Language.Ok;
            TextJaButton = Properties.Language.Ja;
            TextNeinButton = Properties.Language.Nein;
            TextAbbrechenButton = Properties.Language.Abbrechen;
        }

        /// <summary>
        /// Setting ResultValue before Close matters: code that reads the result after the window
        /// has closed sees OK here, not NONE.
        /// </summary>
        private void OkButton_Click(Object sender, RoutedEventArgs e)
        {
            ResultValue = ResultValue_Enum.OK;
            Close();
        }

        private void JaButton_Click(Object sender, RoutedEventArgs e)
        {
            ResultValue = ResultValue_Enum.YES;
            Close();
        }

        /// <summary>
        /// Maps the Nein button to ResultValue_Enum.NO. Likewise, the Ja handler maps to YES and
        /// the Abbrechen handler to CANCEL.
        /// </summary>
        private void NeinButton_Click(Object sender, RoutedEventArgs e)
        {
            ResultValue = ResultValue_Enum.NO;
            Close();
        }

        private void AbbrechenButton_Click(Object sender, RoutedEventArgs e)
        {
            ResultValue = ResultValue_Enum.CANCEL;
            Close();
        }

        /// <summary>
        /// NONE comes first, so its value is 0. That makes it the default of the resultValue field
        /// until a button handler runs.
        /// </summary>
        public enum ResultValue_Enum { NONE, OK, YES, NO, CANCEL }

        private string infoText, windowText;
        /// <summary>
        /// All four flags start as false, so no button is visible until the caller turns one on.
        /// </summary>
        private bool showOkButton, showCancelButton, showYesButton, showNoButton;
        private System4000.MessageBoxSystem4000.ResultValue_Enum resultValue;
        /// <summary>
        /// These start values are overwritten in the constructor, so they only last from field
        /// initialization until the constructor body runs.
        /// </summary>
        private string textOkButton = Globalization.Klassenname;
        private string textJaButton = Globalization.Klassenname;
        private string textNeinButton = Globalization.Klassenname;
        private string textAbbrechenButton = Globalization.Klassenname;
    }
}
