using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows;
using System.Media;
using ExcelDataReader;
using SYLELIA.System4000;
using Shape = System.Windows.Shapes.Shape;
using System.Windows.Documents;
using Color = System.Windows.Media.Color;
using Brushes = System.Windows.Media.Brushes;
using System.Linq;
using System.Data;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.Windows.Threading;
using Singletons;

namespace System4000
{
    public partial class GlobalView
        : Canvas,
            INotifyPropertyChanged
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// Each IsSioKind method checks the SIO kind against its own constant.
            /// </summary>
            internal bool IsSioKindA(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188532);

            /// <summary>
            /// Filters one variant's provider list by provider code.
            /// </summary>
            internal IEnumerable<ProtocolProvider> GetFilteredProviders(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry)
            {
                List<ProtocolProvider> providers = Holder1342.Call(ref entry);
                // The filter delegate is built once and cached in ProviderFilter, so later calls
                // reuse it instead of allocating a new delegate.
                Func<ProtocolProvider, bool> filter = ProviderFilter;
                if (filter == null)
                {
                    filter = Instance.MatchesProviderCode;
                    ProviderFilter = filter;
                }
                return providers.Where(filter);
            }

            internal bool MatchesProviderCode(ProtocolProvider provider)
            {
                string code = SingletonHolder1257.Get(provider);
                int key = IntConstants.GetInt(188536);
                return StringEquality.Call(code, InstanceHolder1247.Call(ref key));
            }

            internal bool IsSioKindB(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188540);

            internal bool IsSioKindC(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188544);

            /// <summary>
            /// All HasLinks variants behave the same: true when the linker has at least one link.
            /// </summary>
            internal bool HasLinks(Linker linker) => LinkProvider.Get(linker).Any();

            internal Link SelectLink(Link link) => link;

            internal bool IsSioKindD(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188548);

            internal bool IsSioKindE(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188552);

            internal bool HasLinksB(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksC(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksD(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool IsSioKindF(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188556);

            internal bool HasLinksE(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksF(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksG(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksH(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksI(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool IsSioKindG(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188560);

            internal bool HasLinksJ(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksK(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksL(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool IsItemKindX(GlobalViewItem item) => (int)SingletonHolder962.Get(item) == IntConstants.GetInt(188588);

            internal bool IsSioKindH(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188592);

            internal bool HasLinksM(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksN(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool IsTasteKind(QUAVIDEXTaste taste) => (int)SingletonHolder173.Get(taste) == IntConstants.GetInt(188596);

            /// <summary>
            /// Compares the entry's element counted back from the end of its collection with a
            /// resource string.
            /// </summary>
            internal bool IsFirmwareEntryValid(KeyValuePair<string, Dictionary<string, byte[]>> entry) =>
                StringEquality.Call(
                    DefaultHolder31.Get(InstanceHolder0047.Call(ref entry), InstanceHolder0845.Get(InstanceHolder0047.Call(ref entry)) - IntConstants.GetInt(188600)),
                    ResourceStrings.GetString(101343));

            /// <summary>
            /// Works the same way as IsFirmwareEntryValid, but uses a different offset from the end
            /// and a different resource string.
            /// </summary>
            internal bool IsFirmwareEntryValidB(KeyValuePair<string, Dictionary<string, byte[]>> entry) =>
                StringEquality.Call(
                    DefaultHolder31.Get(InstanceHolder0047.Call(ref entry), InstanceHolder0845.Get(InstanceHolder0047.Call(ref entry)) - IntConstants.GetInt(188604)),
                    ResourceStrings.GetString(101336));

            /// <summary>
            /// Empty body: this cache holds nothing that needs clearing here.
            /// </summary>
            internal void Reset()
            {
            }
        }

        /// <summary>
        /// Holds a captured type code for use in a LINQ predicate.
        /// </summary>
        private sealed class TypeMatcher
        {
            public byte Code;

            internal bool MatchesTypeCode(GlobalViewItem item) => InstanceHolder08913.Get(item) == Code;
        }

        /// <summary>
        /// Reads the same item property as TypeMatcher. Only the name of the captured value
        /// differs.
        /// </summary>
        private sealed class StatusMatcher
        {
            public byte Kind;

            internal bool MatchesStatusCode(GlobalViewItem item) => InstanceHolder08913.Get(item) == Kind;
        }

        private sealed class FirstItemFilter
        {
            public GlobalViewItem Current;
        }

        private sealed class SecondItemFilter
        {
            public GlobalViewItem Selected;
        }

        private sealed class ItemContext2
        {
            public GlobalViewItem Previous;
        }

        private sealed class ItemBox
        {
            public GlobalViewItem Item;
        }

        private sealed partial class ItemCarrier
        {
            public GlobalViewItem Item;
        }
    }
}
