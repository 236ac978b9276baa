using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SYLELIA.System4000;
using Singletons;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        internal sealed partial class DelegateCache
        {
            internal MacroKonfig ToMacroConfig(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                return InstanceHolder0012.Invoke(item);
            }

            internal bool IsStateActive(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                return (byte)StaticHolder0423.Get(item)==IntConstants.Get(184924);
            }

            internal FuncAliasNameConnect ToConnectName(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                return InstanceHolder02111.Invoke(item);
            }

            internal bool IsStateInactive(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                return (byte)StaticHolder0423.Get(item)==IntConstants.Get(184928);
            }

            internal string GetElementName(InputElement item)
            {
                return InstanceHolder457.Get(EmptyHolder055.Get(item));
            }

            internal string GetElementLabel(InputElement item)
            {
                return DualHolder053.Get(EmptyHolder055.Get(item));
            }

            internal string GetElementTag(InputElement item)
            {
                return SingletonHolder1232.Get(EmptyHolder055.Get(item));
            }

            internal DeviceType GetDeviceType(InputElement item)
            {
                return EnumValueProvider.Get(EmptyHolder055.Get(item));
            }

            internal codesEnumWELVIREL GetCodeKind(InputElement item)
            {
                return RegistryZetaFour.Get(EmptyHolder055.Get(item));
            }

            internal bool IsContactElement(LogicElement element)
            {
                // Shares its body with IsCoilElement, so both return the same result for any
                // element.
                return ImportRegistry.Get(element);
            }

            internal bool IsCoilElement(LogicElement element)
            {
                return ImportRegistry.Get(element);
            }

            internal bool IsOutputType(InputElement element)
            {
                // Reads the device type through the wrapped input element and accepts it when it
                // equals either of two codes; both sides are compared as ushort values.
                return ((ushort)EnumValueProvider.Get(EmptyHolder055.Get(element))==IntConstants.Get(184932) ? IntConstants.Get(184940) : (ushort)EnumValueProvider.Get(EmptyHolder055.Get(element))==IntConstants.Get(184936) ? 1 : 0)!=0;
            }

            internal bool HasPendingLinks(KeyValuePair<int, List<int>> item)
            {
                // Reads the key/value pair by reference and tests it against one code;
                // HasResolvedLinks tests the same value against another code.
                return Rings.Get(InstanceHolder0278.Invoke(ref item))==IntConstants.Get(184944);
            }

            internal bool MatchesConfigName(DeviceDescription.ConfigurationDescription item)
            {
                return StringEquality.Invoke(item.name, ResourceStrings.GetString(228491));
            }

            internal bool IsConnectStart(ConnectEntry item)
            {
                return (int)SharedInstanceHolder84.Get(item)==IntConstants.Get(184948);
            }

            internal bool IsConnectEnd(ConnectEntry item)
            {
                return (int)SharedInstanceHolder84.Get(item)==IntConstants.Get(184952);
            }

            internal TKDIMTIn AsInput(object item)
            {
                // Calls TryCast first so that an element exposing the input directly is cast
                // straight through; any other item is converted to an InputElement and the input
                // is taken from it.
                return QuavidexWelviRelInCaster.TryCast(item)==null ? EmptyHolder055.Get(InputElementConversions.CastToInputElement(item)) :CastToTKDIMTIn.Cast(item);
            }

            internal TKDIMTOut AsOutput(object item)
            {
                // Mirrors AsInput for outputs: a direct cast when TryCastToWelvirelOut succeeds,
                // otherwise the output is read from the converted output element.
                return WELVIRELOutCaster.TryCastToWelvirelOut(item)==null ? SharedHolder0792.Get(OutputElementCaster2.ToOutputElement(item)) : TKDIMTOutCastHelper.CastToTKDIMTOut(item);
            }

            internal bool SetConnectFlag(ConnectEntry item)
            {
                // Writes the flag on the entry as a side effect, so this predicate changes every
                // entry it is applied to; the result comes from a fixed constant and is the same
                // for every entry.
                DualHolder082.Get(item, IntConstants.Get(184956)!=0);
                return IntConstants.Get(184960)!=0;
            }

            internal bool IsTimerElement(LogicElement item)
            {
                return ConfigRegistry.Get(item)==IntConstants.Get(184964);
            }

            internal bool IsCounterElement(LogicElement item)
            {
                return ConfigRegistry.Get(item)==IntConstants.Get(184968);
            }

            internal bool MatchesOperatorId(DeviceDescription.OperatorDesc item)
            {
                return item.ID==IntConstants.Get(184972);
            }

            internal bool MatchesFlowbitId(DeviceDescription.FlowbitDesc item)
            {
                return item.ID==IntConstants.Get(184976);
            }

            internal int GetFuncAliasIndex(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                // Shares its body with GetFuncAliasOrder, so index and order are always the same
                // number.
                return IndexOffsetCalculator.Invoke(InstanceHolder1414.Get(item));
            }

            internal int GetFuncAliasOrder(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                return IndexOffsetCalculator.Invoke(InstanceHolder1414.Get(item));
            }

            internal bool HasConfigName(DeviceDescription.ConfigurationDescription item)
            {
                // Compares against the same resource string as MatchesConfigName, so the two
                // predicates agree for every description.
                return StringEquality.Invoke(item.name, ResourceStrings.GetString(228491));
            }

            internal bool IsCheckWarning(CheckResult item)
            {
                // Each IsCheck predicate compares the level as an int against its own code, so a
                // result matches at most one of them unless two codes are equal.
                return (int)CheckLevelAccessor.Get(item)==IntConstants.Get(184980);
            }

            internal bool IsCheckInfo(CheckResult item)
            {
                return (int)CheckLevelAccessor.Get(item)==IntConstants.Get(184984);
            }

            internal bool IsEdgeState(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                // Accepts the alias state when it equals either of two codes; the state is
                // compared as a byte.
                return ((byte)StaticHolder0423.Get(item)==IntConstants.Get(184988) ? IntConstants.Get(184996) : (byte)StaticHolder0423.Get(item)==IntConstants.Get(184992) ? 1 : 0)!=0;
            }

            internal bool HasRulerName(DeviceDescription.RulersDescription item)
            {
                return StringEquality.Invoke(item.name, ResourceStrings.GetString(228510));
            }

            internal bool HasRulerLabel(DeviceDescription.RulersDescription item)
            {
                // Compares the ruler name, not a separate label field, against another resource
                // string.
                return StringEquality.Invoke(item.name, ResourceStrings.GetString(228529));
            }

            internal bool CheckResultMatchesText(CheckResult item)
            {
                // Reads the current text from the singleton on every call, so the comparison
                // follows that value as it changes.
                return StringEquality.Invoke(InstanceHolder11816.Get(item), DeviceHolder2.Invoke(SingletonHolder1222.Invoke()));
            }

            internal bool HasResolvedLinks(KeyValuePair<int, List<int>> item)
            {
                return Rings.Get(InstanceHolder0278.Invoke(ref item))==IntConstants.Get(185000);
            }

            internal bool IsCheckFatal(CheckResult item)
            {
                return (int)CheckLevelAccessor.Get(item)==IntConstants.Get(185004);
            }

            internal bool IsCheckNotice(CheckResult item)
            {
                return (int)CheckLevelAccessor.Get(item)==IntConstants.Get(185008);
            }

            internal bool IsCheckHint(CheckResult item)
            {
                return (int)CheckLevelAccessor.Get(item) == IntConstants.Get(185012);
            }
        }
    }
}
