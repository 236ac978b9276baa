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
	}
}
