using System.Linq;
using System.Windows;

namespace System4000
{
    /// <summary>
    /// The FBF filter records of the devices on the global view that have an FBF connected:
    /// the records of the chosen device's configuration (KDF) are edited in place.
    /// </summary>
    public partial class FilterWindow : Window
    {
        public FilterWindow()
        {
            InitializeComponent();
            cbDevices.ItemsSource = GlobalView.GetInstance().Children.OfType<GlobalViewItem>()
                .Where(item => item.IsFBFConnected && item.KDFContent != null)
                .ToList();
            cbDevices.SelectedIndex = 0;
        }
    }
}
