using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using SYLELIA.System4000;
using Singletons;
using System4000.View;

namespace System4000
{
    /// <summary>
    /// Predicates and closures of GlobalView that nothing in the program calls or creates, built
    /// on proxies whose targets are lost (link and view-element XML, window checks, dual and
    /// TKDIM records, the loop resistance reply sequence), and CreateItemXml (an item's XML with
    /// icon and XmlHelper members of another program); kept out of the build.
    /// </summary>
    public partial class GlobalView
    {
        internal sealed partial class DelegateCache
        {
            internal bool IsLinkerValid(Linker linker)
            {
                // IsLinkerActive makes the identical call, so both predicates always agree for the
                // same linker.
                return StaticHolder1135.Invoke(linker);
            }

            internal bool IsLinkerActive(Linker linker)
            {
                return StaticHolder1135.Invoke(linker);
            }

            /// <summary>
            /// This runs the same check as IsLinkSourceValid, but on the node reached through
            /// LinkSource. Both go through ZeroSlot first.
            /// </summary>
            internal bool IsLinkTargetValid(Link link)
            {
                return ConditionChecker.Invoke(ZeroSlot.Invoke(LinkSource.Invoke(link)));
            }

            internal bool IsLinkSourceValid(Link link)
            {
                return ConditionChecker.Invoke(ZeroSlot.Invoke(InstanceHolder02513.Invoke(link)));
            }

            /// <summary>
            /// CanMinimizeWindow and CanMaximizeWindow make the same call, so all three results
            /// match for a given window.
            /// </summary>
            internal bool CanCloseWindow(Window window)
            {
                return WindowCheck.Invoke(window);
            }

            internal bool CanMinimizeWindow(Window window)
            {
                return WindowCheck.Invoke(window);
            }

            internal bool CanMaximizeWindow(Window window)
            {
                return WindowCheck.Invoke(window);
            }

            internal bool IsTkdimOutputFlagged(TKDIMTOut output)
            {
                // The byte cast keeps only the low 8 bits of the value before it is compared.
                return (byte)SharedHolder30.Invoke(output) == IntConstants.Value(187904);
            }

            internal bool IsNamedItem(GlobalViewItem item)
            {
                return InstanceHolder0969.Call(
                    SharedHolder072.Invoke(item),
                    SharedHolder0024.Invoke(InstanceHolder10620.Invoke(Holder068.Call())));
            }

            internal void ProcessViewElementNode(Node<ViewElement> node)
            {
                ConnectionPool.Invoke(node);
            }

            internal void AddInformationItems(Node<ViewElement> node)
            {
                // The information item list is taken from the node's value and handed on whole.
                Holder095.Invoke(InstanceHolder10620.Invoke(node).InformationItemList);
            }

            /// <summary>
            /// This builds one element with twelve attributes. Both link ends contribute the same
            /// pair of properties, and the rest are read from the link itself. The array size
            /// constant must cover every slot index used below, or the assignments throw
            /// IndexOutOfRangeException.
            /// </summary>
            internal XElement BuildLinkElement(Link link)
            {
                XName elementName = ReminderTimers.Call(ResourceStrings.GetString(59405));
                object[] attributes = ObjectArrayConversions.NewArrayOfObject(IntConstants.Value(187916));
                attributes[IntConstants.Value(187920)] = CreateAttribute(78176, SharedHolder072.Invoke(ZeroSlot.Invoke(LinkSource.Invoke(link))));
                attributes[IntConstants.Value(187924)] = CreateAttribute(78191, SharedHolder072.Invoke(ZeroSlot.Invoke(InstanceHolder02513.Invoke(link))));
                attributes[IntConstants.Value(187928)] = CreateAttribute(78202, Quirk.Invoke(LinkSource.Invoke(link)));
                attributes[IntConstants.Value(187932)] = CreateAttribute(78239, Quirk.Invoke(InstanceHolder02513.Invoke(link)));
                attributes[IntConstants.Value(187936)] = CreateAttribute(78314, InstanceHolder10.Call(link));
                attributes[IntConstants.Value(187940)] = CreateAttribute(78327, SingletonHolder55.Invoke(link));
                attributes[IntConstants.Value(187944)] = CreateAttribute(78391, SingletonHolder0513.Invoke(link));
                attributes[IntConstants.Value(187948)] = CreateAttribute(78360, InstanceHolder01612.Invoke(link));
                attributes[IntConstants.Value(187952)] = CreateAttribute(78272, SharedDefaultHolder088.Invoke(link));
                attributes[IntConstants.Value(187956)] = CreateAttribute(78295, LinkValueHolder.Invoke(link));
                // Both of the last two attributes read from the same object obtained from the
                // link.
                attributes[IntConstants.Value(187960)] = CreateAttribute(79886, SingletonHolder1308.Invoke(InstanceHolder06613.Invoke(link)));
                attributes[IntConstants.Value(187964)] = CreateAttribute(79859, InstanceDefaultHolder02.Invoke(InstanceHolder06613.Invoke(link)));
                return SingletonHolder0527.Call(elementName, attributes);
            }

            /// <summary>
            /// The attribute name is looked up in the resource table on every call, so a changed
            /// key renames the attribute in the output.
            /// </summary>
            private static object CreateAttribute(int nameKey, object value)
            {
                return SocketHolder.Call(ReminderTimers.Call(ResourceStrings.GetString(nameKey)), value);
            }
            /// <summary>
            /// When the first value differs from 188264 the result is the fixed constant 188272;
            /// otherwise it depends on WorkbookHolder matching 188268.
            /// </summary>
            internal bool IsVisibleInfo(InfoItem info) => ((int)SingletonHolder13210.Invoke(info) != IntConstants.Get(188264) ? IntConstants.Get(188272) : (int)WorkbookHolder.Invoke(info) == IntConstants.Get(188268) ? 1 : 0) != 0;

            /// <summary>
            /// First throws InvalidOperationException when the item has no QUAVIDEXDual entries, so
            /// callers must only pass items that have at least one.
            /// </summary>
            internal void ApplyFirstDual(GlobalViewItem item) => Inlay.Invoke(Enumerable.First<QUAVIDEXDual>(Token071.Invoke(InstanceHolder0609.Invoke(item))), (AlertSounds.Call() ? 1 : 0) == IntConstants.Get(188276));

            /// <summary>
            /// Applies the first dual entry with a flag taken from constant 188280 instead of the
            /// runtime check; the same empty-sequence exception applies.
            /// </summary>
            internal void ApplyFirstDualValue(GlobalViewItem item) => Inlay.Invoke(Enumerable.First<QUAVIDEXDual>(Token071.Invoke(InstanceHolder0609.Invoke(item))), IntConstants.Get(188280) != 0);

            internal bool IsItemActive(GlobalViewItem item) => ConditionChecker.Invoke(item);

            internal bool IsItemReady(GlobalViewItem item) => ConditionChecker.Invoke(item);

            internal bool IsItemLocked(GlobalViewItem item) => Borders.Invoke(item);

            internal string GetItemName(GlobalViewItem item) => StaticHolder064.Invoke(item);

            internal bool IsItemVisible4(GlobalViewItem item) => InstanceHolder922.Get(item);

            internal bool IsItemSelectable3(GlobalViewItem item) => ConditionChecker.Get(item);

            internal bool IsItemVisibleB(GlobalViewItem item) => InstanceHolder922.Get(item);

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

            /// <summary>
            /// Works the same way as IsItemEnabled2 but compares against its own constants.
            /// </summary>
            internal bool IsItemEnabledB(GlobalViewItem item)
            {
                if ((int)SingletonHolder962.Get(item) != IntConstants.GetInt(188576))
                    return IntConstants.GetInt(188584) != 0;
                return (FilterTimer.Get(item) ? 1 : 0) == IntConstants.GetInt(188580);
            }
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

        /// <summary>
        /// Holds the target item that IsSameParent compares each candidate against.
        /// </summary>
        private sealed class ParentItemMatcher
        {
            public GlobalViewItem Target;

            internal bool IsSameParent(GlobalViewItem item) =>
                InstanceHolder0969.Call(InstanceHolder396.Get(item), SharedHolder072.Get(Target));
        }

        private XElement CreateItemXml(GlobalViewItem item) {
            List<object> objs = new List<object>();
            objs.Add(new XAttribute(XNamespace.Xml.GetName("space"), "preserve"));
            objs.Add(XNamespace.Xml.GetName("lang"));
            objs.Add(XNamespace.None.GetName("name"));
            objs.Add(XNamespace.None.GetName("isTransparent"));
            objs.Add(XNamespace.None.GetName("isFillEnabled"));
            objs.Add(XNamespace.None.GetName("isStrokeEnabled"));
            objs.Add(XNamespace.None.GetName("isTextEnabled"));
            objs.Add(XNamespace.None.GetName("isGlowEnabled"));
            objs.Add(XNamespace.None.GetName("isShowContentsWhenSelected"));
            objs.Add(XNamespace.None.GetName("isChangeCursor"));
            objs.Add(XNamespace.None.GetName("isAlwaysShowDescription"));
            objs.Add(XNamespace.None.GetName("isAllowedToBeHonored"));
            objs.Add(XNamespace.None.GetName("isCheckedBoardIdField"));
            objs.Add(XNamespace.None.GetName("iconOffset"));
            objs.Add(XNamespace.None.GetName("ToolTip"));
            objs.Add(XNamespace.None.GetName("HotKey"));
            objs.Add(XNamespace.None.GetName("Text"));
            objs.Add(XNamespace.None.GetName("TextDirection"));
            objs.Add(XNamespace.None.GetName("numberOfLines"));
            objs.Add(XNamespace.None.GetName("alignment"));
            objs.Add(XNamespace.None.GetName("padding"));
            objs.Add(XNamespace.None.GetName("margin"));
            objs.Add(XNamespace.None.GetName("Cursor"));
            objs.Add(XNamespace.None.GetName("IsDraggable"));
            objs.Add(XNamespace.None.GetName("BorderType"));
            objs.Add(XNamespace.None.GetName("Icon"));
            objs.Add(XNamespace.None.GetName("IconLibraryName"));
            objs.Add(XNamespace.None.GetName("IconLibraryKeyName"));
            objs.Add(XNamespace.None.GetName("IconWidth"));
            objs.Add(XNamespace.None.GetName("IconHeight"));
            objs.Add(XNamespace.None.GetName("IconFilledColorMember"));
            objs.Add(XNamespace.None.GetName("IconStrokeColorMember"));
            objs.Add(XNamespace.None.GetName("AlignImageAndText"));
            objs.Add(XNamespace.None.GetName("ControlSpecificProperties"));
            if (item.Icon?.Name == "icon_slideshow") {
                objs.Add(XNamespace.None.GetName("EmbeddedData"));
                objs.Add(XNamespace.None.GetName("EmbeddedFileExtension"));
            }
            if (item.Icon?.Name == "icon_appfiles") {
                objs.Add(XNamespace.None.GetName("AppFilesLinks"));
            }
            objs.Add(XNamespace.None.GetName("EventInfos"));
            return XmlHelper.GetXElementByXML(XmlHelper.SerializeObject(item), objs.ToArray());
        }
    }
}
