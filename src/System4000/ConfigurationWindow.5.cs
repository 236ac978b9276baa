using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
	public partial class ConfigurationWindow : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
	{
	}
}
