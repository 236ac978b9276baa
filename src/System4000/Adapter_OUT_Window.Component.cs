using System.CodeDom.Compiler;
using System.Diagnostics;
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
}
