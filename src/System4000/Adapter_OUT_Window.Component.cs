using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows;
using System.Windows.Markup;

namespace System4000
{
	public partial class Adapter_OUT_Window : IComponentConnector, IStyleConnector
	{
		private bool _contentLoaded;

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			Uri resourceLocater = new Uri("/Prog4000;component/system4000/adapter_out_window.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocater);
		}

		/// <summary>
		/// Named elements and events of Adapter_OUT_Window.xaml; the markup has none.
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			_contentLoaded = true;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IStyleConnector.Connect(int connectionId, object target)
		{
		}
	}
}
