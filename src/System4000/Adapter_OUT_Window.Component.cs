using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using System.Windows.Markup;

namespace System4000
{
	public partial class Adapter_OUT_Window : IComponentConnector, IStyleConnector
	{
		/// <summary>
		/// Event setters inside styles and templates of Adapter_OUT_Window.xaml; the markup has none, so the
		/// markup compiler writes no IStyleConnector part for the piece that declares the interface.
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IStyleConnector.Connect(int connectionId, object target)
		{
		}
	}

	public partial class Adapter_OUT_Window
	{
		public WindowStatus m_WindowStatus { get; set; }

		public GlobalViewItem m_GlobalViewItem { get; private set; }

		/// <summary>
		/// The output view of an item (GlobalView's settings command).
		/// </summary>
		public Adapter_OUT_Window(GlobalViewItem _globalViewItem, WindowStatus _windowStatus)
		{
			m_GlobalViewItem = _globalViewItem;
			m_WindowStatus = _windowStatus;
			InitializeComponent();
			InitializeDeviceBindings();
		}

		/// <summary>
		/// The CPU output view (GlobalView's WELVIREL4000 command) of the item selected in the view.
		/// </summary>
		public Adapter_OUT_Window(WindowStatus WindowStatus)
			: this(GlobalView.GetSelectedItems(GlobalView.GetInstance(), false).FirstOrDefault(), WindowStatus)
		{
		}
	}
}
