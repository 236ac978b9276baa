using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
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

		/// <summary>
		/// Loads ConfigurationWindow.xaml once; IsLayoutLocked is the loaded flag that Connect also sets.
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (IsLayoutLocked)
			{
				return;
			}
			IsLayoutLocked = true;
			Uri resourceLocater = new Uri("/Prog4000;component/system4000/configurationwindow.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocater);
		}

		/// <summary>
		/// Event setters inside styles and templates of ConfigurationWindow.xaml; the markup has none.
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void IStyleConnector.Connect(int connectionId, object target)
		{
		}
	}
}
