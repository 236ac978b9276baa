using System.Collections.Generic;
using System.Xml.Linq;
using SYLELIA.System4000;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Windows.Media.Effects;
using System4000.View;
using Singletons;

namespace System4000
{
    public partial class GlobalView : System.Windows.Controls.Canvas, INotifyPropertyChanged
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// IsTaskRunnable and IsTaskPending make this same call, so changing the delegate
            /// behind it changes all three answers at once.
            /// </summary>
            internal bool IsTaskAllowed(SOLRETECTask task)
            {
                // The result is exactly what the shared task delegate returns. Nothing is added or
                // negated here.
                return SingletonHolder0492.Get(task);
            }

            /// <summary>
            /// The type codes are split into two groups. A match with any listed code gives one
            /// fixed answer, taken from a constant. Any other code passes only if it equals the
            /// single code tested inside the block.
            /// </summary>
            internal bool IsSelectableItem2(GlobalViewItem item)
            {
                // The enum result is cast to int so it can be compared with the integer constants.
                // Every item-type check in this class uses the same cast.
                int type = (int)SingletonHolder962.Invoke(item);
                if (type != IntConstants.Value(187716)
                    && type != IntConstants.Value(187720)
                    && type != IntConstants.Value(187724)
                    && type != IntConstants.Value(187728)
                    && type != IntConstants.Value(187732)
                    && type != IntConstants.Value(187736)
                    && type != IntConstants.Value(187740)
                    && type != IntConstants.Value(187744))
                {
                    return type == IntConstants.Value(187748);
                }
                // The answer comes from a constant rather than a literal. Changing that constant
                // flips the result for every listed type together.
                return IntConstants.Value(187752) != 0;
            }

            /// <summary>
            /// This returns the same reference it was given, with no copy made.
            /// </summary>
            internal GlobalViewItem PassThroughItem(GlobalViewItem item)
            {
                return item;
            }

            internal bool IsSpecialItem(GlobalViewItem item)
            {
                return InstanceHolder08913.Invoke(item) == IntConstants.Value(187756);
            }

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
            /// This has the same shape as IsSelectableItem2 but with its own set of codes: nine
            /// listed codes share one constant answer, plus one further code checked separately.
            /// </summary>
            internal bool IsEditableItem(GlobalViewItem item)
            {
                int type = (int)SingletonHolder962.Invoke(item);
                if (type != IntConstants.Value(187760)
                    && type != IntConstants.Value(187764)
                    && type != IntConstants.Value(187768)
                    && type != IntConstants.Value(187772)
                    && type != IntConstants.Value(187776)
                    && type != IntConstants.Value(187780)
                    && type != IntConstants.Value(187784)
                    && type != IntConstants.Value(187788)
                    && type != IntConstants.Value(187792))
                {
                    return type == IntConstants.Value(187796);
                }
                return IntConstants.Value(187800) != 0;
            }

            /// <summary>
            /// This follows the same pattern as IsEditableItem, with a separate set of codes.
            /// </summary>
            internal bool IsHiddenItem(GlobalViewItem item)
            {
                int type = (int)SingletonHolder962.Invoke(item);
                if (type != IntConstants.Value(187804)
                    && type != IntConstants.Value(187808)
                    && type != IntConstants.Value(187812)
                    && type != IntConstants.Value(187816)
                    && type != IntConstants.Value(187820)
                    && type != IntConstants.Value(187824)
                    && type != IntConstants.Value(187828)
                    && type != IntConstants.Value(187832)
                    && type != IntConstants.Value(187836))
                {
                    return type == IntConstants.Value(187840);
                }
                return IntConstants.Value(187844) != 0;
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
            /// The key is read twice through a ref call. The first read is passed on directly; the
            /// second supplies a value that is reduced by a constant before use. The result is
            /// compared with a string from the resource table.
            /// </summary>
            internal bool ContainsPayload(KeyValuePair<string, Dictionary<string, byte[]>> pair)
            {
                return StringEquality.Call(
                    DefaultHolder31.Invoke(
                        InstanceHolder0047.Call(ref pair),
                        InstanceHolder0845.Invoke(InstanceHolder0047.Call(ref pair)) - IntConstants.Value(187848)),
                    ResourceStrings.GetString(101343));
            }

            internal bool IsRootItem(GlobalViewItem item)
            {
                return (int)SingletonHolder962.Invoke(item) == IntConstants.Value(187856);
            }

            internal bool IsTaskRunnable(SOLRETECTask task)
            {
                return SingletonHolder0492.Get(task);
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

            /// <summary>
            /// One code returns a constant-derived flag. Otherwise the method is true only for a
            /// second code, so any other code gives false.
            /// </summary>
            internal bool IsTkdimInputReady(TKDIMTIn input)
            {
                // The value is narrowed to ushort before the comparison. Any bits above 16 are
                // dropped in this unchecked cast.
                ushort code = (ushort)EnumValueProvider.Invoke(input);
                if (code == IntConstants.Value(187868))
                {
                    return IntConstants.Value(187876) != 0;
                }
                return code == IntConstants.Value(187872);
            }

            internal bool IsInputElementEnabled(Controls.InputElement element)
            {
                ushort code = (ushort)EnumValueProvider.Invoke(EmptyHolder055.Invoke(element));
                if (code == IntConstants.Value(187880))
                {
                    return IntConstants.Value(187888) != 0;
                }
                return code == IntConstants.Value(187884);
            }

            internal bool IsTkdimOutputFlagged(TKDIMTOut output)
            {
                // The byte cast keeps only the low 8 bits of the value before it is compared.
                return (byte)SharedHolder30.Invoke(output) == IntConstants.Value(187904);
            }

            internal bool IsTkdimInputFlagged(TKDIMTIn input)
            {
                return (ushort)EnumValueProvider.Invoke(input) == IntConstants.Value(187908);
            }

            internal bool IsSeparatorItem(GlobalViewItem item)
            {
                return (int)SingletonHolder962.Invoke(item) == IntConstants.Value(187912);
            }

            internal bool IsNamedItem(GlobalViewItem item)
            {
                return InstanceHolder0969.Call(
                    SharedHolder072.Invoke(item),
                    SharedHolder0024.Invoke(InstanceHolder10620.Invoke(Holder068.Call())));
            }

            internal bool IsTaskPending(SOLRETECTask task)
            {
                return SingletonHolder0492.Get(task);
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
        }
    }
}
