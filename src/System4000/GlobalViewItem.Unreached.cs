// Members of GlobalViewItem that nothing in the program calls and that are written against
// another object model (filter closures over small proxies whose values are lost,
// an HMI-variant KDF lookup); kept out of the build.
using Controls;
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.Linq;

namespace System4000
{
    public partial class GlobalViewItem
    {
        /// <summary>
        /// Succeeds only for the Hmi21 type in debug mode and when a map entry is keyed by this
        /// item's own DataContext reference; otherwise the output stays null and false is returned.
        /// </summary>
        public static bool GetInitialKDFContent(GlobalViewItem _item, out FixHeaderClass _fixHeaderClass)
        {
            _fixHeaderClass = null;

            if (App.HmiAppyType == SYLELIA.System4000.UniPro.Type.Hmi21)
            {
                if (App.IsDebug)
                {
                    IEnumerable<KeyValuePair<VarianteProvider, List<ProtocolProvider>>> protocolProvider_1 =
                        App.IO_ManagerProvider.protocolMap.GetProtMap().Where((entry) => entry.Key == _item.DataContext);
                    // Protocol lists of all matching entries are flattened, so the first protocol
                    // of the first such list is the one used.
                    List<ProtocolProvider> p_1 = protocolProvider_1.SelectMany((entry) => entry.Value).ToList<ProtocolProvider>();
                    if (p_1.Count > 0)
                    {
                        // The as-cast passes null when DataContext is not a QUAVIDEXSio.
                        _fixHeaderClass = new FixHeaderClass(p_1[0], _item.DataContext as QUAVIDEXSio);
                        return true;
                    }

                }
            }


            return false;
        }


        /// <summary>
        /// Content must be a FixHeaderClass, or the cast throws for every protocol checked.
        /// </summary>
        private IEnumerable<ProtocolProvider> GetOwnedProtocols(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Value.Where(protocol => protocol.connectorKeyName == ((SYLELIA.System4000.FixHeaderClass)this.Content).ProtocollFixHeader.connectorKeyName);
        private bool IsProtocolOwned(ProtocolProvider protocol) => protocol.connectorKeyName == ((SYLELIA.System4000.FixHeaderClass)this.Content).ProtocollFixHeader.connectorKeyName;

        internal sealed partial class CachedFilters
        {
            /// <summary>
            /// True only when the entry's kind equals the configured constant.
            /// </summary>
            internal bool IsConnectEntryVariantA(Controls.ConnectEntry entry) => (int)Singletons.SharedInstanceHolder84.Invoke(entry) == Singletons.IntConstants.Get(186040);
            internal bool IsVisibleItemKind(GlobalViewItem item)
            {
                int result;
                // The item kind is read again for every comparison. Any of the six listed kinds
                // yields the configured constant, and otherwise only one further kind yields true.
                if ((int)Singletons.SingletonHolder962.Invoke(item) != Singletons.IntConstants.Get(186064) && (int)Singletons.SingletonHolder962.Invoke(item) != Singletons.IntConstants.Get(186068) && (int)Singletons.SingletonHolder962.Invoke(item) != Singletons.IntConstants.Get(186072) && (int)Singletons.SingletonHolder962.Invoke(item) != Singletons.IntConstants.Get(186076) && (int)Singletons.SingletonHolder962.Invoke(item) != Singletons.IntConstants.Get(186080) && (int)Singletons.SingletonHolder962.Invoke(item) != Singletons.IntConstants.Get(186084))
                    result = (int)Singletons.SingletonHolder962.Invoke(item) == Singletons.IntConstants.Get(186088) ? 1 : 0;
                else
                    result = Singletons.IntConstants.Get(186092);
                return result != 0;
            }
            internal bool IsSecondaryItemKind(GlobalViewItem item)
            {
                int result;
                // Same shape with two listed kinds plus one fallback kind.
                if ((int)Singletons.SingletonHolder962.Invoke(item) != Singletons.IntConstants.Get(186096) && (int)Singletons.SingletonHolder962.Invoke(item) != Singletons.IntConstants.Get(186100))
                    result = (int)Singletons.SingletonHolder962.Invoke(item) == Singletons.IntConstants.Get(186104) ? 1 : 0;
                else
                    result = Singletons.IntConstants.Get(186108);
                return result != 0;
            }
            /// <summary>
            /// The first kind returns the configured constant, the second returns true, and every
            /// other kind returns false.
            /// </summary>
            internal bool IsPrimaryOrSpecialItemKind(GlobalViewItem item) => ((int)Singletons.SingletonHolder962.Invoke(item) == Singletons.IntConstants.Get(186112) ? Singletons.IntConstants.Get(186120) : (int)Singletons.SingletonHolder962.Invoke(item) == Singletons.IntConstants.Get(186116) ? 1 : 0) != 0;
            /// <summary>
            /// Each linker kind check pairs with the SetLinkerFlag method below it. The setters
            /// pass a bool derived from a constant, so the value written is fixed per pair.
            /// </summary>
            internal bool IsLinkerKindA(Linker linker) => (int)Singletons.SingletonHolder024.Invoke(linker) == Singletons.IntConstants.Get(186124);
            internal void SetLinkerFlagA(Linker linker) => Singletons.Trees.Invoke(linker, Singletons.IntConstants.Get(186128) != 0);
            internal bool IsLinkerKindB(Linker linker) => (int)Singletons.SingletonHolder024.Invoke(linker) == Singletons.IntConstants.Get(186132);
            internal void SetLinkerFlagB(Linker linker) => Singletons.Trees.Invoke(linker, Singletons.IntConstants.Get(186136) != 0);
            internal bool IsLinkerKindC(Linker linker) => (int)Singletons.SingletonHolder024.Invoke(linker) == Singletons.IntConstants.Get(186140);
            internal void SetLinkerFlagC(Linker linker) => Singletons.Trees.Invoke(linker, Singletons.IntConstants.Get(186144) != 0);
            internal bool IsLinkerKindD(Linker linker) => (int)Singletons.SingletonHolder024.Invoke(linker) == Singletons.IntConstants.Get(186148);
            internal void SetLinkerFlagD(Linker linker) => Singletons.Trees.Invoke(linker, Singletons.IntConstants.Get(186152) != 0);
            internal bool IsLinkerKindE(Linker linker) => (int)Singletons.SingletonHolder024.Invoke(linker) == Singletons.IntConstants.Get(186156);
            internal void SetLinkerFlagE(Linker linker) => Singletons.Trees.Invoke(linker, Singletons.IntConstants.Get(186160) != 0);
            internal bool IsLinkerKindF(Linker linker) => (int)Singletons.SingletonHolder024.Invoke(linker) == Singletons.IntConstants.Get(186164);
            internal void SetLinkerFlagF(Linker linker) => Singletons.Trees.Invoke(linker, Singletons.IntConstants.Get(186168) != 0);
            /// <summary>
            /// The kind is compared as unsigned, so a negative kind counts as above the threshold
            /// rather than below it. For example, -1 becomes 0xFFFFFFFF and passes any threshold.
            /// </summary>
            internal bool IsInfoItemAboveThreshold(InfoItem item) => (uint)(int)Singletons.SingletonHolder13210.Invoke(item) > (uint)Singletons.IntConstants.Get(186172);
            internal bool IsInfoItemKindA(InfoItem item) => (int)Singletons.SingletonHolder13210.Invoke(item) == Singletons.IntConstants.Get(186176);
            internal bool IsInfoItemKindB(InfoItem item) => (int)Singletons.SingletonHolder13210.Invoke(item) == Singletons.IntConstants.Get(186180);
        }

        /// <summary>
        /// Holds the type to match, so one filter instance serves a whole query.
        /// </summary>
        private sealed class ElementTypeFilter
        {
            public GlobalViewItem.ElementType elementType;
            public ElementTypeFilter() { }
            /// <summary>
            /// Compares the type read from the box item with the stored field by enum equality.
            /// </summary>
            internal bool MatchesElementType(GviBoxItem item) => Singletons.SingletonHolder1366.Invoke(item) == elementType;
        }

        private sealed class TkdsProviderClosure
        {
            public SYLELIA.System4000.QUAVIDEXSio tkds;
            public Func<ProtocolProvider, bool> providerPredicate;
            public TkdsProviderClosure() { }
            /// <summary>
            /// The predicate is built on first use and cached in the closure, so every pair handled
            /// by this closure reuses one delegate bound to the same tkds.
            /// </summary>
            internal IEnumerable<ProtocolProvider> SelectMatchingProviders(KeyValuePair<VarianteProvider, List<ProtocolProvider>> pair) { List<ProtocolProvider> providers = Singletons.Holder1342.Call(ref pair); Func<ProtocolProvider, bool> predicate = providerPredicate; if (predicate == null) {  predicate = providerPredicate = new Func<ProtocolProvider, bool>(IsProviderOfVariant); } return Enumerable.Where(providers, predicate); }
            /// <summary>
            /// Matches by string equality between the provider's name and the value read from tkds.
            /// Changing tkds after the predicate is cached still takes effect, because the
            /// predicate reads the field on each call.
            /// </summary>
            internal bool IsProviderOfVariant(ProtocolProvider provider) => Singletons.StringEquality.Call(Singletons.SingletonHolder1257.Invoke(provider), Singletons.InstanceHolder10012.Invoke(tkds));
        }

        private sealed class GlobalViewItemProviderClosure
        {
            public System.Collections.Generic.List<GlobalViewItem> globalViewItems;
            public Func<ProtocolProvider, bool> cachedProviderPredicate;
            public GlobalViewItemProviderClosure() { }
            /// <summary>
            /// The predicate is cached the same way as in the tkds closure, so all pairs share one
            /// delegate over the same item list.
            /// </summary>
            internal IEnumerable<ProtocolProvider> SelectProvidersForItems(KeyValuePair<VarianteProvider, List<ProtocolProvider>> pair) { List<ProtocolProvider> providers = Singletons.Holder1342.Call(ref pair); Func<ProtocolProvider, bool> predicate = cachedProviderPredicate; if (predicate == null) {  predicate = cachedProviderPredicate = new Func<ProtocolProvider, bool>(IsProviderOfFirstItem); } return Enumerable.Where(providers, predicate); }
            /// <summary>
            /// Only the first item of the list is consulted. Enumerable.First throws
            /// InvalidOperationException when the list is empty, and it throws again for every
            /// provider tested.
            /// </summary>
            internal bool IsProviderOfFirstItem(ProtocolProvider provider) => Singletons.StringEquality.Call(Singletons.SingletonHolder1257.Invoke(provider), Singletons.ProviderName.Invoke(Enumerable.First(globalViewItems)));
        }

        private sealed class AddItemClosure
        {
            public InfoItem infoItem;
            public AddItemClosure() { }
            /// <summary>
            /// When the two values read through SingletonHolder059 differ, the result is the
            /// configured constant. Otherwise it depends on whether both entries share the same
            /// WorkbookHolder value.
            /// </summary>
            internal bool IsInfoItemDifferent(InfoItem item) => (Singletons.SingletonHolder059.Invoke(item) != Singletons.SingletonHolder059.Invoke(infoItem) ? Singletons.IntConstants.Get(186192) : (Singletons.WorkbookHolder.Invoke(item) == Singletons.WorkbookHolder.Invoke(infoItem) ? 1 : 0)) != 0;
        }

        private sealed class InfoItemEqualityFilter
        {
            public InfoItem infoItem;
            public InfoItemEqualityFilter() { }
            /// <summary>
            /// This is the mirror of IsInfoItemDifferent: the WorkbookHolder comparison decides
            /// first, and the SingletonHolder059 comparison applies only when the workbooks agree.
            /// </summary>
            internal bool IsInfoItemEqual(InfoItem item) => (Singletons.WorkbookHolder.Invoke(item) != Singletons.WorkbookHolder.Invoke(infoItem) ? Singletons.IntConstants.Get(186200) : (Singletons.SingletonHolder059.Invoke(item) == Singletons.SingletonHolder059.Invoke(infoItem) ? 1 : 0)) != 0;
        }

        private sealed class ItemClosure
        {
            public GlobalViewItem globalViewItem;
            public Func<ProtocolProvider, bool> itemProviderPredicate;
            public ItemClosure() { }
            /// <summary>
            /// Compares the provider-side name from the pair's key with the item's name using the
            /// shared string-equality helper. A pair whose key yields a different name is skipped
            /// entirely.
            /// </summary>
            internal bool HasMatchingProvider(KeyValuePair<VarianteProvider, List<ProtocolProvider>> pair) => Singletons.StringEquality.Call(Singletons.SingletonHolder1315.Invoke(Singletons.SingletonHolder1146.Call(ref pair)), Singletons.SingletonHolder882.Invoke(globalViewItem));
            /// <summary>
            /// The filter delegate is created lazily once per closure and then reused for every
            /// pair of the provider map.
            /// </summary>
            internal IEnumerable<ProtocolProvider> SelectProvidersOfItem(KeyValuePair<VarianteProvider, List<ProtocolProvider>> pair) { List<ProtocolProvider> providers = Singletons.Holder1342.Call(ref pair); Func<ProtocolProvider, bool> predicate = itemProviderPredicate; if (predicate == null) {  predicate = itemProviderPredicate = new Func<ProtocolProvider, bool>(IsProviderOfItem); } return Enumerable.Where(providers, predicate); }
            internal bool IsProviderOfItem(ProtocolProvider provider) => Singletons.StringEquality.Call(Singletons.SingletonHolder1257.Invoke(provider), Singletons.ProviderName.Invoke(globalViewItem));
        }

        private sealed class ConnectEntryClosure
        {
            public GlobalViewItem globalViewItem;
            public PropertyChangedInOutEventArgs propertyArgs;
            public ConnectEntryClosure() { }
            internal bool IsNodeOfItem(Node<View.ViewElement> node) => Singletons.InstanceHolder0969.Call(Singletons.SharedHolder0024.Invoke(Singletons.InstanceHolder10620.Invoke(node)), Singletons.SharedHolder072.Call(globalViewItem));
            /// <summary>
            /// Only the first element of the entry is compared, and by reference. An entry with no
            /// elements makes Enumerable.First throw.
            /// </summary>
            internal bool MatchesOutExternal(Controls.ConnectEntry entry) => Enumerable.First<object>(Singletons.ElementsOf.Invoke(entry)) == (object)Singletons.Mixers.Invoke(propertyArgs._mWelvirelOutExt);
            /// <summary>
            /// Same rule for the input side: the first service element must be the very object
            /// derived from _mWelvirelInExt.
            /// </summary>
            internal bool MatchesInExternal(Controls.ConnectEntry entry) => Enumerable.First<object>(Singletons.ServiceHolder012.Invoke(entry)) == (object)Singletons.SingletonHolder0096.Invoke(propertyArgs._mWelvirelInExt);
        }

    }
}
