using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
	public partial class ConfigurationWindow : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
	{
#if QUAVIDEX_CONDITION_MODEL // the condition flag from the manual-switch codes and object classes of another program's control conditions (QUAVIDEXKenner)
		private static void ApplyConditionFlag(QUAVIDEXAnsteuerbedingung condition, GMT4000Window.DataSet dataSet)
		{
			// The condition result becomes 0 or 1 and is compared to a looked-up constant, so
			// either outcome may trigger.
			if ((ConditionEvaluator.IsSatisfied(condition) ? 1 : 0) == IntConstants.Get(113276))
			{
				// The flag passed is true for any nonzero constant.
				InstanceHolder08510.Apply(dataSet, IntConstants.Get(113280) != 0);
			}
		}
#endif
	}
}
