/*
 * Nested helper classes for ConfigurationWindow. Most of them keep a captured value in a public
 * field, such as a data set, key id, element id, kind or key string, and expose predicate methods
 * shaped to be passed as delegates to filters. Each predicate reads its field on every call, so
 * the field must be set before the predicate runs. ImportExportRunner performs one import and
 * brackets it with two calls that receive the TKDIMTInList_CollectionChanged handler.
 * DebugWorkerState, DebugLineHandler and CommandCompletionContext only carry state and have no
 * methods here.
 */
using Controls;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Serialization;
using Singletons;
using System4000.Properties;

namespace System4000
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        private sealed partial class DataSetMatchScope
        {
            /// <summary>
            /// Reference data set that every predicate in this class compares candidates against.
            /// It is read on each call, so it must be assigned before any predicate is used.
            /// </summary>
            internal GMT4000Window.DataSet Data;

            /// <summary>
            /// Enters the main branch only when the StaticHolder1045 values of both data sets are
            /// equal, DataSetFlagReader is true and SharedHolder0842 is false. In every other case
            /// the result is the constant checked against zero.
            /// </summary>
            internal bool MatchesDataSet(GMT4000Window.DataSet dataSet)
            {
                if (StaticHolder1045.Invoke(dataSet) == StaticHolder1045.Invoke(Data)
                    && DataSetFlagReader.Invoke(dataSet)
                    && !SharedHolder0842.Invoke(dataSet))
                {
                    // Here the kind is tested against a fixed constant, not against Data's own
                    // kind as the snapshot methods do.
                    bool kindMatches = (int)Holder0712.Invoke(dataSet) == IntConstants.Value(186996);
                    // The 0/1 form of kindMatches is compared with the constant. If the constant
                    // is 1 the method returns kindMatches, if it is 0 it returns the negation, and
                    // any other value gives false.
                    return (kindMatches ? 1 : 0) == IntConstants.Value(187000);
                }

                // Fallback result: true exactly when the constant is nonzero.
                return IntConstants.Value(187004) != 0;
            }

            /// <summary>
            /// The switched-on data sets of the same key and kind as Data: a key's operations
            /// while its function is switched on.
            /// </summary>
            internal bool IsSnapshotUnchanged(GMT4000Window.DataSet dataSet)
            {
                // Unlike MatchesDataSet, this method does not consult SharedHolder0842, and it
                // takes the kind from Data rather than from a constant.
                return StaticHolder1045.Invoke(dataSet) == StaticHolder1045.Invoke(Data)
                    && DataSetFlagReader.Invoke(dataSet)
                    && Holder0712.Invoke(dataSet) == Holder0712.Invoke(Data);
            }

            /// <summary>
            /// The switched-off data sets of the same key and kind as Data.
            /// </summary>
            internal bool IsSnapshotActive(GMT4000Window.DataSet dataSet)
            {
                // Differs from IsSnapshotUnchanged only in the negated flag test. For a data set
                // with the same key and kind, at most one of the two methods returns true.
                return StaticHolder1045.Invoke(dataSet) == StaticHolder1045.Invoke(Data)
                    && !DataSetFlagReader.Invoke(dataSet)
                    && Holder0712.Invoke(dataSet) == Holder0712.Invoke(Data);
            }
        }

        private sealed class KeyDispatch
        {
            /// <summary>
            /// Key id that SingletonHolder173 of a candidate key must equal.
            /// </summary>
            public SYLELIA.System4000.QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum KeyId;

            /// <summary>
            /// A key with a different id yields the constant checked against zero. For a key with
            /// the same id, the 0/1 form of SingletonHolder0683 is compared with a second constant,
            /// just as MatchesDataSet does.
            /// </summary>
            internal bool MatchesKey(SYLELIA.System4000.QUAVIDEXTaste key)
            {
                if (SingletonHolder173.Invoke(key) != KeyId)
                {
                    return IntConstants.Value(187012) != 0;
                }

                return (SingletonHolder0683.Invoke(key) ? 1 : 0) == IntConstants.Value(187008);
            }
        }

        private sealed class NfcDataSetState
        {
            /// <summary>
            /// Reference data set whose InstanceHolder11517 byte is used to build the expected tag
            /// string and to match other data sets.
            /// </summary>
            public GMT4000Window.DataSet Data;

            internal bool MatchesNfcTag(SYLELIA.System4000.QUAVIDEXNfcTag tag)
            {
                string tagId = InstanceHolder1206.Invoke(tag);
                // The byte is copied into a local because SingletonHolder0556.Call takes it by
                // ref. Since a byte is a value type, the call cannot change Data.
                byte number = InstanceHolder11517.Invoke(Data);

                // Tags whose id string differs from the one built from the number take the
                // constant fallback.
                if (!StringEquality.Call(tagId, SingletonHolder0556.Call(ref number)))
                {
                    return IntConstants.Value(187020) != 0;
                }

                // For a matching tag id, the 0/1 form of FjordHolder is compared with the
                // constant, which selects between the flag and its negation.
                return (FjordHolder.Invoke(tag) ? 1 : 0) == IntConstants.Value(187016);
            }

            internal bool MatchesDataSetKind(GMT4000Window.DataSet dataSet)
            {
                // Same shape as MatchesDataSet, but the key is the InstanceHolder11517 byte and
                // the flag must be false.
                if (InstanceHolder11517.Invoke(dataSet) == InstanceHolder11517.Invoke(Data)
                    && !DataSetFlagReader.Invoke(dataSet))
                {
                    bool kindMatches = (int)Holder0712.Invoke(dataSet) == IntConstants.Value(187024);
                    return (kindMatches ? 1 : 0) == IntConstants.Value(187028);
                }

                return IntConstants.Value(187032) != 0;
            }
        }

        private sealed class SelectedElementFunctionFilter
        {
            public Controls.LogicElement Element;

            /// <summary>
            /// Compares the function's ID with the ConfigRegistry value of Element, which is read
            /// anew on each call.
            /// </summary>
            internal bool MatchesFunctionId(Controls.DeviceDescription.FunctionDescription function)
            {
                return function.ID == ConfigRegistry.Invoke(Element);
            }
        }

        private sealed class ElementFunctionFilter
        {
            public Controls.LogicElement OtherElement;

            internal bool MatchesOtherFunctionId(Controls.DeviceDescription.FunctionDescription function)
            {
                // Same test as in SelectedElementFunctionFilter, applied to OtherElement.
                return function.ID == ConfigRegistry.Invoke(OtherElement);
            }
        }

        private sealed class DebugWorkerState
        {
            /// <summary>
            /// File name and owning window kept together for later use.
            /// </summary>
            public string FileName;
            public ConfigurationWindow Owner;
        }

        private sealed class DebugLineHandler
        {
            /// <summary>
            /// Pairs Name2 with the DebugWorkerState given in Context.
            /// </summary>
            public string Name2;
            public DebugWorkerState Context;
        }

        private sealed class ElementIdFilter
        {
            public ushort ElementId;

            /// <summary>
            /// MatchesElementId and MatchesElementCode run the same comparison against ElementId,
            /// so either one can serve as the filter.
            /// </summary>
            internal bool MatchesElementId(Controls.LogicElement element)
            {
                return SingletonHolder0514.Invoke(element) == ElementId;
            }

            internal bool MatchesElementCode(Controls.LogicElement element)
            {
                return SingletonHolder0514.Invoke(element) == ElementId;
            }
        }

        private sealed class ElementIdMatcher
        {
            public ushort ElementCode;

            internal bool MatchesElement(Controls.LogicElement element)
            {
                // Same comparison as in ElementIdFilter, against ElementCode.
                return SingletonHolder0514.Invoke(element) == ElementCode;
            }

            internal bool MatchesElementAlt(Controls.LogicElement element)
            {
                return SingletonHolder0514.Invoke(element) == ElementCode;
            }
        }

        private sealed class WELVIRELInKindFilter
        {
            public int Kind;

            internal bool MatchesWelvirelKind(SYLELIA.System4000.TKDIMTIn welvirel)
            {
                // Only entries whose EnumValueProvider value, cast to ushort, equals the constant
                // go on to the kind test. All others get the fallback constant.
                if ((ushort)EnumValueProvider.Invoke(welvirel) != IntConstants.Value(187080))
                {
                    return IntConstants.Value(187084) != 0;
                }

                // Both this class and the two like it pass the DualHolder053 value through
                // IndexOffsetCalculator before comparing it with Kind.
                return IndexOffsetCalculator.Call(DualHolder053.Invoke(welvirel)) == Kind;
            }
        }

        private sealed class ConnectEntryInputFilter
        {
            public Controls.InputElement InputElement;

            internal bool MatchesConnectInput(Controls.ConnectEntry entry)
            {
                // Holder0172 receives the entry's ServiceHolder012 value and the InputElement's
                // EmptyHolder055 value.
                return Holder0172.Invoke(ServiceHolder012.Invoke(entry), EmptyHolder055.Invoke(InputElement));
            }
        }

        private sealed class WELVIRELInSecondaryKindFilter
        {
            public int Kind;

            internal bool MatchesWelvirelCode(SYLELIA.System4000.TKDIMTIn welvirel)
            {
                // Same two-step test as in WELVIRELInKindFilter, using different constants for the
                // gate and the fallback.
                if ((ushort)EnumValueProvider.Invoke(welvirel) != IntConstants.Value(187104))
                {
                    return IntConstants.Value(187108) != 0;
                }

                return IndexOffsetCalculator.Call(DualHolder053.Invoke(welvirel)) == Kind;
            }
        }

        private sealed class ConnectEntryInputMatcher
        {
            public Controls.InputElement InputElement;

            internal bool MatchesConnectInputAlt(Controls.ConnectEntry entry)
            {
                // Identical to MatchesConnectInput, applied to this class's own InputElement.
                return Holder0172.Invoke(ServiceHolder012.Invoke(entry), EmptyHolder055.Invoke(InputElement));
            }
        }

        private sealed class AddKdfLoopState
        {
            public int Kind;

            internal bool MatchesWelvirelOther(SYLELIA.System4000.TKDIMTIn welvirel)
            {
                // Same gate and kind test as in the other two filters, using its own pair of
                // constants.
                if ((ushort)EnumValueProvider.Invoke(welvirel) != IntConstants.Value(187128))
                {
                    return IntConstants.Value(187132) != 0;
                }

                return IndexOffsetCalculator.Call(DualHolder053.Invoke(welvirel)) == Kind;
            }
        }

        private sealed class ConnectEntryWelvirelMatcher
        {
            public SYLELIA.System4000.TKDIMTIn Welvirel;

            internal bool MatchesConnectWelvirel(Controls.ConnectEntry entry)
            {
                // Here the comparison uses the Welvirel itself, not a value derived from an input
                // element.
                return Holder0172.Invoke(ServiceHolder012.Invoke(entry), Welvirel);
            }
        }

        private sealed class ImportExportRunner
        {
            /// <summary>
            /// Passed unchanged to ImportExportHolder to decide whether the import overwrites.
            /// </summary>
            public bool Overwrite;
            public ConfigurationWindow Owner;

            internal void ExportImportList()
            {
                // Runs first, with the current session and resource text, before any list is
                // touched.
                LindenHolder.Invoke(CurrentSession.Call(), ResourceStrings.Text(122433));

                // The handler is created from the same InstanceHolder0609 object that yields the
                // first argument. The identical pair is handed to SingletonHolder0465 after the
                // import.
                SharedHolder0152.Invoke(
                    PromptHolder.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(Owner))),
                    new NotifyCollectionChangedEventHandler(InstanceHolder0609.Invoke(SingletonHolder0355.Call(Owner)).TKDIMTInList_CollectionChanged));

                // Each item of Owner.FileListBox becomes a string through
                // DelegateCache.Instance.GetObjectString. ToList fixes the names before the
                // objects are built.
                List<string> fileNames = ((System.Collections.IEnumerable)StaticHolder0594.Invoke(Owner.FileListBox))
                    .Cast<object>()
                    .Select<object, string>(DelegateCache.Instance.GetObjectString)
                    .ToList();

                // The constant cast to ExportTyp selects which export type InstanceHolder366 uses
                // to build objects from the file names.
                List<SYLELIA.System4000.QUAVIDEXObjText> objects = InstanceHolder366.Call(
                    fileNames,
                    SingletonHolder0355.Call(Owner),
                    (ConfigurationWindow.ExportTyp)IntConstants.Value(187136));

                ImportExportHolder.Invoke(StaticHolder0112.Invoke(SingletonHolder0355.Call(Owner)).ImportExport, objects, Overwrite);

                SingletonHolder0465.Invoke(
                    PromptHolder.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(Owner))),
                    new NotifyCollectionChangedEventHandler(InstanceHolder0609.Invoke(SingletonHolder0355.Call(Owner)).TKDIMTInList_CollectionChanged));
            }
        }

        private sealed class LegendMatcher
        {
            public SYLELIA.System4000.TKDIMTLegend Legend;

            internal bool MatchesLegend(SYLELIA.System4000.TKDIMTIn welvirel)
            {
                // Both the welvirel's SharedHolder91 value and the legend's InstanceHolder146
                // value pass through IndexOffsetCalculator, so they are compared on the same
                // scale.
                return IndexOffsetCalculator.Call(SharedHolder91.Invoke(welvirel)) == IndexOffsetCalculator.Call(InstanceHolder146.Invoke(Legend));
            }
        }

        private sealed class ByteAccumulator
        {
            /// <summary>
            /// Running sum of the bytes passed to Add.
            /// </summary>
            public int Total;

            internal void Add(byte value)
            {
                // Total is an int, so the sum does not wrap at 255. For example, adding 200 and
                // then 100 gives 300.
                Total += value;
            }
        }

        private sealed class VariantProviderFilter
        {
            public string Key;
            public Func<KeyValuePair<VarianteProvider, List<ProtocolProvider>>, bool> Predicate;

            internal bool MatchesVariant(VarianteProvider variant)
            {
                // MatchesVariant and MatchesVariantKey are identical. Both compare
                // SingletonHolder1315 of the variant with Key.
                return StringEquality.Call(SingletonHolder1315.Invoke(variant), Key);
            }

            internal bool MatchesVariantKey(VarianteProvider variant)
            {
                return StringEquality.Call(SingletonHolder1315.Invoke(variant), Key);
            }

            internal bool MatchesVariantPair(KeyValuePair<VarianteProvider, List<ProtocolProvider>> pair)
            {
                // Takes the variant out of the pair through SingletonHolder1146 by ref, then
                // applies the same comparison.
                return StringEquality.Call(SingletonHolder1315.Invoke(SingletonHolder1146.Call(ref pair)), Key);
            }
        }

        private sealed class ProviderPairFilter
        {
            public string Key;

            internal bool MatchesPairKey(KeyValuePair<VarianteProvider, List<ProtocolProvider>> pair)
            {
                // MatchesPairKey and MatchesPairVariant run the same test on the pair's variant.
                return StringEquality.Call(SingletonHolder1315.Invoke(SingletonHolder1146.Call(ref pair)), Key);
            }

            internal bool MatchesPairVariant(KeyValuePair<VarianteProvider, List<ProtocolProvider>> pair)
            {
                return StringEquality.Call(SingletonHolder1315.Invoke(SingletonHolder1146.Call(ref pair)), Key);
            }
        }

        private sealed class ProtocolProviderFilter
        {
            public string Filter;
            public string Value;
            public Func<ProtocolProvider, bool> Predicate;

            internal bool MatchesProviderPair(KeyValuePair<VarianteProvider, List<ProtocolProvider>> pair)
            {
                // Selects pairs whose variant matches Filter. Value is used separately, for the
                // providers inside the pair.
                return StringEquality.Call(SingletonHolder1315.Invoke(SingletonHolder1146.Call(ref pair)), Filter);
            }

            internal IEnumerable<ProtocolProvider> SelectProviders(KeyValuePair<VarianteProvider, List<ProtocolProvider>> pair)
            {
                // Holder1342 yields the provider list stored in the pair.
                List<ProtocolProvider> providers = Holder1342.Call(ref pair);

                if (Predicate == null)
                {
                    // The delegate is created on the first call and reused afterwards, so repeated
                    // calls do not allocate a new one.
                    Predicate = MatchesProvider;
                }

                // Where is deferred, so MatchesProvider reads Value when the result is enumerated,
                // not when this method returns.
                return providers.Where(Predicate);
            }

            internal bool MatchesProvider(ProtocolProvider provider)
            {
                // A provider matches when its SingletonHolder1257 string equals Value.
                return StringEquality.Call(SingletonHolder1257.Invoke(provider), Value);
            }
        }

        private sealed partial class CommandCompletionContext
        {
            /// <summary>
            /// Handler kept together with the window that owns it.
            /// </summary>
            public EventHandler CompletedHandler;
            public ConfigurationWindow Owner;
        }
    }
}
