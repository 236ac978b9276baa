using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System4000.ServiceCommands;

namespace System4000 {
	/// <summary>
	/// Interaction logic for ScanToplologieInfoWindow.xaml
	/// </summary>
	public partial class ScanTopologieInfoWindow : Window {
		#region RoutedCommands
		public static RoutedCommand ScanTopology_Cancel = new RoutedCommand();
		public static RoutedCommand ScanTopology_Complete = new RoutedCommand();
		#endregion

		#region parameters
		public DeviceCommunication m_DeviceCommunication;

		bool bCanceled;
		#endregion

		#region Properties
		public ObservableCollection<string> Logs { get; set; }
		#endregion

		public ScanTopologieInfoWindow(DeviceCommunication deviceCommunication) {
			InitializeComponent();
			DataContext = this;
			this.m_DeviceCommunication = deviceCommunication;
			this.bCanceled = false;
			this.Logs = new ObservableCollection<string>();
			// The cancel check also switches the busy bar, so the bar follows command requeries
			// rather than the scan itself.
			CommandBindings.Add(new CommandBinding(ScanTopologieInfoWindow.ScanTopology_Cancel, ScanTopology_Cancel_Executed, ScanTopology_Cancel_Enabled));
			CommandBindings.Add(new CommandBinding(ScanTopologieInfoWindow.ScanTopology_Complete, ScanTopology_Complete_Executed, ScanTopology_Complete_Enabled));
		}

		private void ScanTopology_Cancel_Enabled(object sender, CanExecuteRoutedEventArgs e) {
			if(m_DeviceCommunication.run) {
				e.CanExecute = true;
				scanProgressBar.IsIndeterminate = true;
			} else {
				e.CanExecute = false;
				scanProgressBar.IsIndeterminate = false;
			}
		}

		private void ScanTopology_Cancel_Executed(object sender, ExecutedRoutedEventArgs e) {
			bCanceled = true;
			// The window is shown modeless (the scan runs on), so it has no DialogResult; the
			// device is told to stop and the scan ends when the window is closed.
#if DOCKPANEL_MODEL // the config records of another program's main window
			((Config)MainWindow.getInstance().CfgCollection[Config.KeyConfigCaller]).bBreakRequested = true;
#else
			m_DeviceCommunication.ServiceModeEndeAndCancel(true, false, true);
#endif
			Close();
		}

		private void ScanTopology_Complete_Enabled(object sender, CanExecuteRoutedEventArgs e) {
			// OK is enabled only once the scan is no longer running.
			e.CanExecute = (m_DeviceCommunication.run ? 0 : 1) == 1;
		}

		private void ScanTopology_Complete_Executed(object sender, ExecutedRoutedEventArgs e) {
			bCanceled = false;
			Close();
		}

		/// <summary>
		/// Logs feeds a bound ItemsSource, so this must be called on the UI thread.
		/// </summary>
		public void UpdateThis(string _s) {
			Logs.Add(_s);
		}

		/// <summary>
		/// A scan cancelled in this window ends with the window.
		/// </summary>
		private void CustomWindow_Closed(object sender, System.EventArgs e) {
			if(bCanceled)
				m_DeviceCommunication.EndScan(false, false);
		}

		private void DragWindow(object sender, MouseButtonEventArgs e) {
			// DragMove needs the left mouse button held down.
			DragMove();
		}
	}
}
