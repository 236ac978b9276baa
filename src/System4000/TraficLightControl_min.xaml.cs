using System4000;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Effects;

namespace System4000 {
	/// <summary>
	/// Interaction logic for TrafficLightControl_min.xaml
	/// </summary>
	public partial class TraficLightControl_min : UserControl {

		/// <summary>
		/// Double-clicks are wired in the XAML to UserControl_MouseDoubleClick, so that handler
		/// must stay in this class.
		/// </summary>
		public TraficLightControl_min() {
			InitializeComponent();
		}

		/// <summary>
		/// The light stands on a link (Link.TraficLightPosition): a double-click shows the link's
		/// entries (the analysis' messages of the link) in the information window.
		/// </summary>
		private void UserControl_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
			if (DataContext is Link link) {
				new InformationWindow(link) { Owner = Window.GetWindow(this) }.ShowDialog();
			}
		}
	}
}
