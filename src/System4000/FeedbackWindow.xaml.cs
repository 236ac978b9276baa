using System.Windows;

namespace System4000
{
    /// <summary>
    /// The user's feedback: its type, the message, the sender's contact and whether the logs go
    /// with it. GlobalView's OnlineFeedback reads the controls and sends it on Send.
    /// </summary>
    public partial class FeedbackWindow : Window
    {
        public FeedbackWindow()
        {
            InitializeComponent();
        }

        private void btSend_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
