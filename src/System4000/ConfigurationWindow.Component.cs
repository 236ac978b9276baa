using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Markup;

namespace System4000
{
	public partial class ConfigurationWindow : IComponentConnector, IStyleConnector
	{
		/// <summary>
		/// Raises PropertyChanged for the named property (the calling property when no name is given).
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChangedHandler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		// Names some pieces use for elements of ConfigurationWindow.xaml that carry other names there.
		private ComboBox cobHerstellerQUADANOR => DeviceNinthComboBox;

		private Button btNotifierMappingMDBFile => TenthButton;

		private Button btNotifierMappingXMLFile => TwelfthButton;

		private DataGrid dgINTIn => DeviceEighteenthDataGrid;

		private ListBox ListBox_CheckResult => ThirteenthOptionListBoxAlt;

		/// <summary>
		/// Event setters inside styles and templates of ConfigurationWindow.xaml; the markup has none, so the
		/// markup compiler writes no IStyleConnector part for the pieces that declare the interface.
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IStyleConnector.Connect(int connectionId, object target)
		{
		}
	}
}
