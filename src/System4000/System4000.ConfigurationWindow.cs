/*
 * DelegateCache, nested inside ConfigurationWindow, collects one-line readers and predicates over
 * data sets, tastes, global view items, input elements, func aliases, inputs, interrupts,
 * processes, tasks and obj texts. Each member reads one value through a holder or reader and
 * returns it, formats it, or compares it with an IntConstants.Value entry or a ResourceStrings
 * entry. The class keeps no fields, so the members do not depend on each other or on call order.
 * The members that take object first try a cast, and a null cast result yields a fixed constant
 * instead of a read.
 */
using System.Text;
using System.Linq;
using System.Windows;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Windows.Threading;
using System.Collections.Generic;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
	public partial class ConfigurationWindow : Window, INotifyPropertyChanged
	{
		internal sealed partial class DelegateCache
		{
			/// <summary>
			/// GetFunctionKind and GetFunctionMode make the same Holder0712 read, so all three give
			/// the same result for a given data set.
			/// </summary>
			internal GMT4000Window.e_DATASETFUNCTION GetFunctionType(GMT4000Window.DataSet dataSet) => Holder0712.Get(dataSet);

			/// <summary>
			/// GetChannelIndex makes the same StaticHolder1045 read and returns the same byte.
			/// </summary>
			internal byte GetChannelByte(GMT4000Window.DataSet dataSet) => StaticHolder1045.Get(dataSet);

			/// <summary>
			/// The reader's enum is cast to int before the comparison, so the test is on the
			/// numeric value rather than on a named member.
			/// </summary>
			internal bool IsFunctionCodeA(GMT4000Window.DataSet dataSet) => (int)DataSetFunctionReader.Get(dataSet) == IntConstants.Value(186440);

			internal bool IsFunctionCodeB(GMT4000Window.DataSet dataSet) => (int)DataSetFunctionReader.Get(dataSet) == IntConstants.Value(186444);

			internal GMT4000Window.e_DATASETFUNCTION GetFunctionKind(GMT4000Window.DataSet dataSet) => Holder0712.Get(dataSet);

			internal byte GetChannelIndex(GMT4000Window.DataSet dataSet) => StaticHolder1045.Get(dataSet);

			internal bool GetDataSetFlag(GMT4000Window.DataSet dataSet) => DataSetFlagReader.Get(dataSet);

			internal bool IsDataSetValid(GMT4000Window.DataSet dataSet) => SharedHolder0842.Get(dataSet);

			/// <summary>
			/// The flag becomes 1 or 0 and is then compared with a constant. If the constant is 1
			/// the result equals the flag, if 0 it is the inverse, and for any other value it is
			/// always false.
			/// </summary>
			internal bool IsTasteActive(QUAVIDEXTaste taste) => (TasteFlagReader.Get(taste) ? 1 : 0) == IntConstants.Value(186448);

			internal bool IsTasteEnabled(QUAVIDEXTaste taste) => TasteFlagReader.Get(taste);

			internal GMT4000Window.e_DATASETFUNCTION GetFunctionMode(GMT4000Window.DataSet dataSet) => Holder0712.Get(dataSet);

			internal byte GetDataSetCode(GMT4000Window.DataSet dataSet) => InstanceHolder11517.Get(dataSet);

			internal bool IsItemInState(GlobalViewItem item)
			{
				// The item value is read up to four times. A match with any of the first three
				// constants returns the fixed result below; any other value returns whether it
				// equals the fourth constant.
				if ((int)SingletonHolder962.Get(item) != IntConstants.Value(186452) && (int)SingletonHolder962.Get(item) != IntConstants.Value(186456) && (int)SingletonHolder962.Get(item) != IntConstants.Value(186460))
				{
					return (int)SingletonHolder962.Get(item) == IntConstants.Value(186464);
				}
				return IntConstants.Value(186468) != 0;
			}

			/// <summary>
			/// The same 1-or-0 step as IsTasteActive means the equality test is either kept or
			/// inverted by the second constant.
			/// </summary>
			internal bool IsItemFlagged(GlobalViewItem item) => ((int)SingletonHolder962.Get(item) == IntConstants.Value(186472) ? 1 : 0) == IntConstants.Value(186476);

			/// <summary>
			/// The RegistryZetaFour value of the element's EmptyHolder055 read goes through uint
			/// and then int before it is compared.
			/// </summary>
			internal bool IsInputElementMatch(Controls.InputElement element) => ((int)(uint)RegistryZetaFour.Get(EmptyHolder055.Get(element)) == IntConstants.Value(186480) ? 1 : 0) == IntConstants.Value(186484);

			/// <summary>
			/// IsFuncAliasFlagSet, IsFuncAliasMarked, HasFuncAliasType and GetFuncAliasKind also
			/// test this StaticHolder0423 byte, each against different constants.
			/// </summary>
			internal bool IsFuncAliasByteMatch(TKDIMTFuncAlias alias) => (byte)StaticHolder0423.Get(alias) == IntConstants.Value(186488);

			internal Controls.GlobVarElement GetGlobVarElement(TKDIMTFuncAlias alias) => StaticHolder0113.Invoke(alias);

			internal bool IsFuncAliasFlagSet(TKDIMTFuncAlias alias) => (byte)StaticHolder0423.Get(alias) == IntConstants.Value(186492);

			internal Controls.MacroKonfig GetMacroConfig(TKDIMTFuncAlias alias) => InstanceHolder0012.Invoke(alias);

			internal bool IsFuncAliasMarked(TKDIMTFuncAlias alias) => (byte)StaticHolder0423.Get(alias) == IntConstants.Value(186508);

			internal Controls.FuncAliasNameConnect GetFuncAliasNameConnect(TKDIMTFuncAlias alias) => InstanceHolder02111.Invoke(alias);

			internal bool IsEmptyString(string value) => ActionPanel.Invoke(value, "");

			/// <summary>
			/// HasConfigNameAlt compares against the same resource string, so both predicates
			/// always agree.
			/// </summary>
			internal bool HasConfigName(Controls.DeviceDescription.ConfigurationDescription description) => StringEquality.Invoke(description.name, ResourceStrings.GetString(229269));

			/// <summary>
			/// GetDeviceIdAlt and GetDeviceIdThird repeat this calculation. GetDeviceIndexC reads
			/// the same SingletonHolder1232 value but passes it through Holder075 instead.
			/// </summary>
			internal int GetDeviceIdFromIn(TKDIMTIn input) => IndexOffsetCalculator.Invoke(SingletonHolder1232.Get(input));

			internal bool HasConfigNameAlt(Controls.DeviceDescription.ConfigurationDescription description) => StringEquality.Invoke(description.name, ResourceStrings.GetString(229269));

			internal int GetDeviceIdAlt(TKDIMTIn input) => IndexOffsetCalculator.Invoke(SingletonHolder1232.Get(input));

			/// <summary>
			/// IsConfigNamedAlt uses the same resource string and returns the same result.
			/// </summary>
			internal bool IsConfigNamed(Controls.DeviceDescription.ConfigurationDescription description) => StringEquality.Invoke(description.name, ResourceStrings.GetString(229298));

			internal bool IsConfigNamedAlt(Controls.DeviceDescription.ConfigurationDescription description) => StringEquality.Invoke(description.name, ResourceStrings.GetString(229298));

			internal bool IsTaskDone(SOLRETECTask task) => SingletonHolder0492.Get(task);

			internal bool IsProcessNamed(Process process) => StringEquality.Invoke(ProcessFileNameReader.Get(process), ResourceStrings.GetString(229317));

			internal bool IsProcessNamedAlt(Process process) => StringEquality.Invoke(ProcessFileNameReader.Get(process), ResourceStrings.GetString(229342));

			internal bool IsTaskCompleteAlt(SOLRETECTask task) => SingletonHolder0492.Get(task);

			/// <summary>
			/// CultureHolder is invoked on every call, so the formatting culture is picked up per
			/// call rather than fixed once.
			/// </summary>
			internal string FormatCheckResult(string text, Controls.CheckResult result) => InstanceHolder0631.Invoke(text, InstanceHolder11816.Get(result), CultureHolder.Invoke());

			internal string FormatStringPair(string text, string value) => InstanceHolder0631.Invoke(text, value, CultureHolder.Invoke());

			internal int GetDeviceIdThird(TKDIMTIn input) => IndexOffsetCalculator.Invoke(SingletonHolder1232.Get(input));

			internal bool HasNonZeroCode(TKDIMTIn input)
			{
				// A first-constant match returns a fixed result. Any other value returns whether
				// it equals the second constant.
				if ((ushort)EnumValueProvider.Get(input) == IntConstants.Value(186512))
				{
					return IntConstants.Value(186520) != 0;
				}
				return (ushort)EnumValueProvider.Get(input) == IntConstants.Value(186516);
			}

			internal string GetObjectString(object value) => InstanceHolder12217.Get(value);

			internal int GetLegendId(TKDIMTLegend legend) => IndexOffsetCalculator.Invoke(InstanceHolder146.Get(legend));

			internal bool HasInterruptType(object value)
			{
				TKDIMTInterrupt interrupt = WELVIRELInterruptConversions.TryCastToWELVIRELInterrupt(value);
				// A null cast skips the Holder124 read entirely and returns a constant result.
				if (interrupt == null)
				{
					return IntConstants.Value(186528) != 0;
				}
				return (byte)Holder124.Get(interrupt) == IntConstants.Value(186524);
			}

			internal bool GetInterruptKind(object value)
			{
				TKDIMTInterrupt interrupt = WELVIRELInterruptConversions.TryCastToWELVIRELInterrupt(value);
				if (interrupt == null)
				{
					return IntConstants.Value(186544) != 0;
				}
				// One interrupt byte value gets a fixed answer, and the rest are tested against
				// one more constant.
				if ((byte)Holder124.Get(interrupt) == IntConstants.Value(186532))
				{
					return IntConstants.Value(186540) != 0;
				}
				return (byte)Holder124.Get(interrupt) == IntConstants.Value(186536);
			}

			internal bool HasFuncAliasType(object value)
			{
				TKDIMTFuncAlias alias = OptionalQuavidexWelvirelFuncAliasCaster.AsQuavidexWelvirelFuncAlias(value);
				// This follows the HasInterruptType pattern, with a fixed answer when the func
				// alias cast yields null.
				if (alias == null)
				{
					return IntConstants.Value(186552) != 0;
				}
				return (byte)StaticHolder0423.Get(alias) == IntConstants.Value(186548);
			}

			internal bool GetFuncAliasKind(object value)
			{
				TKDIMTFuncAlias alias = OptionalQuavidexWelvirelFuncAliasCaster.AsQuavidexWelvirelFuncAlias(value);
				if (alias == null)
				{
					return IntConstants.Value(186568) != 0;
				}
				if ((byte)StaticHolder0423.Get(alias) == IntConstants.Value(186556))
				{
					return IntConstants.Value(186564) != 0;
				}
				return (byte)StaticHolder0423.Get(alias) == IntConstants.Value(186560);
			}

			/// <summary>
			/// The raw value is returned here, while HasNonZeroCode reads the same provider and
			/// narrows it to ushort.
			/// </summary>
			internal DeviceType GetDeviceType(TKDIMTIn input) => EnumValueProvider.Get(input);

			/// <summary>
			/// The three index methods differ only in which holder supplies the value that
			/// Holder075 turns into an int.
			/// </summary>
			internal int GetDeviceIndexA(TKDIMTIn input) => Holder075.Invoke(InstanceHolder457.Get(input));

			internal int GetDeviceIndexB(TKDIMTIn input) => Holder075.Invoke(DualHolder053.Get(input));

			internal int GetDeviceIndexC(TKDIMTIn input) => Holder075.Invoke(SingletonHolder1232.Get(input));

			internal codesEnumWELVIREL GetCodesEnumWELVIREL(TKDIMTIn input) => RegistryZetaFour.Get(input);

			internal bool IsObjTextMatch2(QUAVIDEXObjText objText)
			{
				// The collection must have an element at the constant index, or the indexer fails
				// before any comparison.
				string name = NameResolver.Get(IndigoHolder2.Get(objText)[IntConstants.Value(186580)]);
				int key = IntConstants.Value(186584);
				// The key sits in a local because InstanceHolder1247 takes it by ref.
				return StringEquality.Invoke(name, InstanceHolder1247.Invoke(ref key));
			}

			internal codesEnum GetCodesEnum(AdapterCTE adapter) => SharedHolder142.Get(adapter);

			/// <summary>
			/// First throws InvalidOperationException on an empty collection. The first object's
			/// name is converted through InstanceHolder082 using the obj-text type enum's handle,
			/// then cast to that enum and to int.
			/// </summary>
			internal int GetObjTextIndex(QUAVIDEXObjText objText) => (int)QUAVIDEXObjTextTypEnumCastHelper.CastToQUAVIDEXObjTextTypEnum(InstanceHolder082.Invoke(SharedHolder002.Invoke(SystemQUAVIDEXObjTextTypEnumTypeHandleHelper.GetTypeHandleOfSystemQUAVIDEXObjTextTypEnum()), NameResolver.Get(((IEnumerable<TObjekt>)IndigoHolder2.Get(objText)).First())));

			/// <summary>
			/// This also uses only the first object, so an empty collection throws here as well.
			/// </summary>
			internal int GetObjTextIndexAlt(QUAVIDEXObjText objText) => Holder075.Invoke(SingletonHolder12010.Get(((IEnumerable<TObjekt>)IndigoHolder2.Get(objText)).First()));
		}
	}
}
