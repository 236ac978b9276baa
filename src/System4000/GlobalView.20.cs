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

            internal bool IsItemVisible4(GlobalViewItem item) => InstanceHolder922.Get(item);

            internal bool IsSioKindE(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188552);

            internal bool HasLinksB(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksC(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksD(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool IsItemSelectable3(GlobalViewItem item) => ConditionChecker.Get(item);

            internal bool IsSioKindF(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188556);

            internal bool HasLinksE(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksF(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksG(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksH(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool HasLinksI(Linker linker) => LinkProvider.Get(linker).Any();

            internal bool IsItemVisibleB(GlobalViewItem item) => InstanceHolder922.Get(item);

            internal bool IsSioKindG(QUAVIDEXSio sio) => (int)SingletonHolder0763.Get(sio) == IntConstants.GetInt(188560);

            internal bool HasLinksJ(Linker linker) => LinkProvider.Get(linker).Any();

            /// <summary>
            /// Items of another kind get a fixed constant result and FilterTimer is never read.
            /// Only matching items are judged by FilterTimer.
            /// </summary>
            internal bool IsItemEnabled2(GlobalViewItem item)
            {
                if ((int)SingletonHolder962.Get(item) != IntConstants.GetInt(188564))
                    return IntConstants.GetInt(188572) != 0;
                return (FilterTimer.Get(item) ? 1 : 0) == IntConstants.GetInt(188568);
            }

            internal bool HasLinksK(Linker linker) => LinkProvider.Get(linker).Any();

            /// <summary>
            /// Works the same way as IsItemEnabled2 but compares against its own constants.
            /// </summary>
            internal bool IsItemEnabledB(GlobalViewItem item)
            {
                if ((int)SingletonHolder962.Get(item) != IntConstants.GetInt(188576))
                    return IntConstants.GetInt(188584) != 0;
                return (FilterTimer.Get(item) ? 1 : 0) == IntConstants.GetInt(188580);
            }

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

        /// <summary>
        /// Holds the item whose pillar value the conf-proc and output predicates compare against.
        /// </summary>
        private sealed class ConfProcFilter
        {
            public GlobalViewItem Expected;

            internal bool IsConfProcOfItem(TKDIMTHWConfProc confProc) =>
                ByteConverter2.Call(InstanceHolder0365.Get(confProc)) == PillarRegistry.Get(Expected);

            /// <summary>
            /// Outputs on another pillar always return a fixed constant. Only outputs on the
            /// expected pillar are tested by their own code.
            /// </summary>
            internal bool IsOutputMismatch(TKDIMTOut output)
            {
                if (ByteConverter2.Call(ImageBank.Get(output)) != PillarRegistry.Get(Expected))
                    return IntConstants.GetInt(188632) != 0;
                return (byte)SharedHolder30.Get(output) == IntConstants.GetInt(188628);
            }
        }

        /// <summary>
        /// Shared state for one loop-resistance run: the owning view and the items it covers. The
        /// completion handler reads the first of these items.
        /// </summary>
        private sealed class LoopResistanceContext
        {
            public bool IsRefreshing;
            public GlobalView Owner;
            public IEnumerable<GlobalViewItem> Items;
        }

        /// <summary>
        /// Holds the handler together with its state, so that each queued command can hand the same
        /// handler back for the next step.
        /// </summary>
        private sealed class CommandCompletionHandler
        {
            public EventHandler CompletionHandler;
            public LoopResistanceContext State;

            /// <summary>
            /// Runs for each finished service command on the loop; a sender that is not a
            /// ServiceCommandInvoker skips the kind check and takes a fixed constant result.
            /// </summary>
            internal void OnCommandCompleted(object sender, EventArgs e)
            {
                ServiceCommandInvoker invoker = ServiceCommandInvokerCaster.TryCast(sender);
                bool matches = invoker == null
                    ? IntConstants.GetInt(188648) != 0
                    : (int)CommandKindHolder.Get(invoker) == IntConstants.GetInt(188644);
                if (matches)
                {
                    byte[] data = InstanceHolder41.Get(invoker);
                    // An all-zero-marker reply takes the first branch: the timer is rescheduled
                    // and a new command is queued. Any other reply is reported as a value before
                    // the next command is queued. The reply must not be null, because All would
                    // throw on it.
                    if (data.All(DelegateCache.ByteFilter02 ?? (DelegateCache.ByteFilter02 = DelegateCache.Instance.IsZeroMarker)))
                    {
                        // Sets the reported value to a fixed constant, because an all-marker reply
                        // carries no reading.
                        StaticHolder0532.Get(SingletonHolder1253.Call(), IntConstants.GetFloat(188652));
                        // Integer division truncates before the multiplication, so the delay grows
                        // in whole steps. The delay is derived from the first item only, and First
                        // throws if Items is empty.
                        int seconds = Holder075.Invoke(TabOrder.Get(Token071.Get(InstanceHolder0609.Get(State.Items.First())).First()))
                            / IntConstants.GetInt(188656) * IntConstants.GetInt(188660) + IntConstants.GetInt(188664);
                        // The interval is changed before the timer is started on the next line, so
                        // the new period applies from this run on.
                        EmptyHolder134.Get(State.Owner.RingResistanceUpdate_Timer, new TimeSpan(IntConstants.GetInt(188668), IntConstants.GetInt(188672), seconds));
                        SplitRoot.Get(State.Owner.RingResistanceUpdate_Timer);
                        // Passes the same CompletionHandler so that the next reply comes back into
                        // this method and keeps the sequence running.
                        ServiceCommandInvoker nextCommand = ServiceCommandInvokerFactory.Call(
                            InstanceHolder08913.Get(State.Items.First()),
                            CompletionHandler,
                            ResourceStrings.GetString(229466),
                            (ServiceCommands.ServiceCommand)(byte)IntConstants.GetInt(188676),
                            null,
                            IntConstants.GetInt(188680) != 0);
                        SingletonHolder0854.Get(State.Owner.m_TaskManager, nextCommand);
                    }
                    else
                    {
                        // Decodes the reply bytes from a fixed offset and scales them to a float
                        // before passing the result on.
                        StaticHolder0532.Get(SingletonHolder1253.Call(), (float)SingletonHolder0614.Call(data, IntConstants.GetInt(188684)) / IntConstants.GetFloat(188688));
                        // Queues a different command than the first branch. Every reply outside
                        // the all-marker case leads straight to a further request.
                        ServiceCommandInvoker nextCommand = ServiceCommandInvokerFactory.Call(
                            InstanceHolder08913.Get(State.Items.First()),
                            CompletionHandler,
                            ResourceStrings.GetString(229466),
                            (ServiceCommands.ServiceCommand)(byte)IntConstants.GetInt(188692),
                            null,
                            IntConstants.GetInt(188696) != 0);
                        SingletonHolder0854.Get(State.Owner.m_TaskManager, nextCommand);
                    }
                }
            }
        }

        private sealed class ItemBox
        {
            public GlobalViewItem Item;
        }

        /// <summary>
        /// Holds the target item that IsSameParent compares each candidate against.
        /// </summary>
        private sealed class ParentItemMatcher
        {
            public GlobalViewItem Target;

            internal bool IsSameParent(GlobalViewItem item) =>
                InstanceHolder0969.Call(InstanceHolder396.Get(item), SharedHolder072.Get(Target));
        }

        private sealed partial class ItemCarrier
        {
            public GlobalViewItem Item;
        }
    }
}
