using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using SYLELIA.System4000;
using static System4000.GMT4000Window;
using Singletons;

namespace System4000
{
	public partial class ConfigurationWindow : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
	{
		/// <summary>
		/// A condition matches a pair only when its object class equals objectClass and the control
		/// mode of its first object info entry equals controlObject; both must hold.
		/// </summary>
		private static bool MatchesCondition(QUAVIDEXAnsteuerbedingung condition, int objectClass, int controlObject)
		{
			// Enumerable.First throws InvalidOperationException when liObjektinfo() is empty, so
			// every condition passed in needs at least one object info entry. Only that first
			// entry is compared, and its mode is cast to ushort before the test.
			return (int)condition.getObjektClass() == objectClass
				&& (ushort)Enumerable.First(condition.liObjektinfo()).value == controlObject;
		}

		/// <summary>
		/// Checks one condition against a fixed set of object class and control mode pairs and
		/// writes the matching control condition with setFremdID. Some pairs also apply the
		/// condition flag. The checks run in order, so when several pairs match, the last one to
		/// call setFremdID decides the stored value.
		/// </summary>
		private static void ApplyControlConditions(QUAVIDEXAnsteuerbedingung condition, DataSet dataSet)
		{
			// This pair and the two that follow are separate ifs, not part of the else-if chain,
			// so each one is tested whatever earlier pairs matched.
			if (MatchesCondition(condition, 0, IntConstants.Get(111576)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111584));
#if QUAVIDEX_CONDITION_MODEL // the condition flag from the manual-switch codes and object classes of another program's control conditions (QUAVIDEXKenner, ApplyConditionFlag in ConfigurationWindow.ConditionFlag.cs)
				ApplyConditionFlag(condition, dataSet);
#endif
			}

			if (MatchesCondition(condition, IntConstants.Get(111588), IntConstants.Get(111592)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111600));
#if QUAVIDEX_CONDITION_MODEL
				ApplyConditionFlag(condition, dataSet);
#endif
			}

			if (MatchesCondition(condition, 0, IntConstants.Get(111604)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111612));
#if QUAVIDEX_CONDITION_MODEL
				ApplyConditionFlag(condition, dataSet);
#endif
			}

			// From here to the chain's end, at most one branch runs. An earlier pair wins over any
			// later pair in the chain, so moving a pair changes which value is stored when two
			// pairs compare equal.
			if (MatchesCondition(condition, 0, IntConstants.Get(111616)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111624));
#if QUAVIDEX_CONDITION_MODEL
				ApplyConditionFlag(condition, dataSet);
#endif
			}
			else if (MatchesCondition(condition, IntConstants.Get(111628), IntConstants.Get(111632)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111640));
#if QUAVIDEX_CONDITION_MODEL
				ApplyConditionFlag(condition, dataSet);
#endif
			}
			else if (MatchesCondition(condition, IntConstants.Get(111644), IntConstants.Get(111648)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111656));
#if QUAVIDEX_CONDITION_MODEL
				ApplyConditionFlag(condition, dataSet);
#endif
			}
			else if (MatchesCondition(condition, IntConstants.Get(111660), IntConstants.Get(111664)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111672));
#if QUAVIDEX_CONDITION_MODEL
				ApplyConditionFlag(condition, dataSet);
#endif
			}
			else if (MatchesCondition(condition, IntConstants.Get(111676), IntConstants.Get(111680)))
			{
				// In this chain, only the pair before this one, the pair before it and one pair
				// further down also call ApplyConditionFlag. The other branches set the control
				// condition and apply no flag.
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111688));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111692), IntConstants.Get(111696)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111704));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111708), IntConstants.Get(111712)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111720));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111724), IntConstants.Get(111728)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111736));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111740), IntConstants.Get(111744)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111752));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111756), IntConstants.Get(111760)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111768));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111772), IntConstants.Get(111776)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111784));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111788), IntConstants.Get(111792)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111800));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111804), IntConstants.Get(111808)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111816));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111820), IntConstants.Get(111824)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111832));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111836), IntConstants.Get(111840)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111848));
#if QUAVIDEX_CONDITION_MODEL
				ApplyConditionFlag(condition, dataSet);
#endif
			}
			else if (MatchesCondition(condition, IntConstants.Get(111852), IntConstants.Get(111856)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111864));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111868), IntConstants.Get(111872)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111880));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111884), IntConstants.Get(111888)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111896));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111900), IntConstants.Get(111904)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111912));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111916), IntConstants.Get(111920)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111928));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111932), IntConstants.Get(111936)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111944));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111948), IntConstants.Get(111952)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111960));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111964), IntConstants.Get(111968)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111976));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111980), IntConstants.Get(111984)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(111992));
			}
			else if (MatchesCondition(condition, IntConstants.Get(111996), IntConstants.Get(112000)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(112008));
			}

			// These last ifs run after the chain has finished, so a match here overwrites any
			// value the chain or the earlier ifs wrote.
			if (MatchesCondition(condition, IntConstants.Get(112012), IntConstants.Get(112016)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(112024));
#if QUAVIDEX_CONDITION_MODEL
				ApplyConditionFlag(condition, dataSet);
#endif
			}

			if (MatchesCondition(condition, IntConstants.Get(112028), IntConstants.Get(112032)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(112040));
			}

			if (MatchesCondition(condition, IntConstants.Get(112044), IntConstants.Get(112048)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(112056));
			}

			if (MatchesCondition(condition, IntConstants.Get(112060), IntConstants.Get(112064)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(112072));
			}

			if (MatchesCondition(condition, IntConstants.Get(112076), IntConstants.Get(112080)))
			{
				dataSet.setFremdID((ControlConditionEnum)IntConstants.Get(112088));
#if QUAVIDEX_CONDITION_MODEL
				ApplyConditionFlag(condition, dataSet);
#endif
			}
		}
	}
}
