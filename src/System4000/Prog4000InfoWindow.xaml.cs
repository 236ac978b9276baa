using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Navigation;

namespace System4000
{
    /// <summary>
    /// The program's version and the company it comes from (App's company information).
    /// </summary>
    public partial class Prog4000InfoWindow : Window
    {
        public Prog4000InfoWindow()
        {
            InitializeComponent();
            DataContext = Application.Current;
            lblSoftwareVersion.Content = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
            e.Handled = true;
        }
    }
}
