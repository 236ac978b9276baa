/*
 * Fills a progress bar as a caller repeatedly calls updatePBOpenTimeInfo, each call adding
 * Config.IntervalStartup. The bar's maximum starts at Config.SwitchOnDuration times 1000, or is
 * set by setPBOpenTimeInfoMax.
 */
using System.Windows.Markup;
using System.Windows;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using MessageBox = System.Windows.MessageBox;
using System4000.ServiceCommands;
using System4000.Services;
using System4000;
using System.Windows;

namespace System4000 {
	/// <summary>
	/// Interaction logic for OpenInfoWindow.xaml
	/// </summary>
	public partial class OpenInfoWindow : Window {
		#region OtherParameters

		#region OpenTimeInfo
		private delegate void UpdatePropertyDelegate(DependencyProperty dp, object value);
		/// <summary>
		/// This running total is never reset here, so it keeps climbing across calls.
		/// </summary>
		private double pbOpenTimeInfo_Value = 0;

		public OpenInfoWindow() {
			InitializeComponent();
			openTimeProgressBar.Maximum = Config.SwitchOnDuration * 1000;
		}

		public void updatePBOpenTimeInfo() {
			var del = new UpdatePropertyDelegate(openTimeProgressBar.SetValue);
			this.pbOpenTimeInfo_Value += Config.IntervalStartup;

			// Dispatcher.Invoke runs SetValue on the window's thread and waits, so callers on
			// other threads can use this method.
			Dispatcher.Invoke(del, DispatcherPriority.Normal,
			   new object[] { ProgressBar.ValueProperty, this.pbOpenTimeInfo_Value });
		}

		public void setPBOpenTimeInfoMax(int max) {
			this.openTimeProgressBar.Maximum = max;
		}
		#endregion
		#endregion
	}
}
