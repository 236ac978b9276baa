/*
 * Holds predicate and pass-through methods on the nested DelegateCache class that classify
 * GlobalViewItem, SOLRETECTask, TKDIMTIn and Controls.InputElement values. Most of them read an
 * integer code from a helper call and compare it with values from IntConstants.Value. None of them
 * read or write fields, so they keep no shared state and can be called in any order.
 */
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
            /// Evaluates the same expression as IsTaskRunnable and IsTaskPending, returning
            /// SingletonHolder0492.Get for the task.
            /// </summary>
            internal bool IsTaskAllowed(SOLRETECTask task)
            {
                return SingletonHolder0492.Get(task);
            }

            internal bool IsSelectableItem2(GlobalViewItem item)
            {
                // The code is read once and reused for up to nine comparisons, so the helper is
                // invoked only once per call.
                int type = (int)SingletonHolder962.Invoke(item);
                // Short-circuits through eight constants: a match on any of them returns the
                // result at the bottom, and only a code that matches none of them is checked
                // against one further constant.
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
                // All eight listed codes share this result, which is IntConstants.Value(187752)
                // tested against zero rather than a literal.
                return IntConstants.Value(187752) != 0;
            }

            internal GlobalViewItem PassThroughItem(GlobalViewItem item)
            {
                return item;
            }

            internal bool IsSpecialItem(GlobalViewItem item)
            {
                // Unlike the other item checks, this one compares InstanceHolder08913's result
                // rather than the SingletonHolder962 code.
                return InstanceHolder08913.Invoke(item) == IntConstants.Value(187756);
            }

            internal bool IsEditableItem(GlobalViewItem item)
            {
                int type = (int)SingletonHolder962.Invoke(item);
                // Follows the same pattern as IsSelectableItem2 with nine constants: a match on
                // any of them takes the result at the bottom, otherwise the code must equal the
                // tenth constant.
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

            internal bool IsHiddenItem(GlobalViewItem item)
            {
                int type = (int)SingletonHolder962.Invoke(item);
                // Same nine-constant pattern as IsEditableItem, drawing on a different range of
                // constants.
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

            internal bool ContainsPayload(KeyValuePair<string, Dictionary<string, byte[]>> pair)
            {
                // Passes the key/value pair by reference twice to get the same value. The value
                // and an index are passed to DefaultHolder31. The index is InstanceHolder0845's
                // result for that value minus a constant. The result is compared with resource
                // string 101343.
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

            internal bool IsTkdimInputReady(TKDIMTIn input)
            {
                // The enum value is narrowed to ushort before any comparison, so only its low 16
                // bits count.
                ushort code = (ushort)EnumValueProvider.Invoke(input);
                if (code == IntConstants.Value(187868))
                {
                    // Returns IntConstants.Value(187876) tested against zero for the first code.
                    // For any other code, it returns whether the code equals the second constant.
                    return IntConstants.Value(187876) != 0;
                }
                return code == IntConstants.Value(187872);
            }

            internal bool IsInputElementEnabled(Controls.InputElement element)
            {
                // Same two-step check as IsTkdimInputReady, applied to the value that
                // EmptyHolder055 returns for the element.
                ushort code = (ushort)EnumValueProvider.Invoke(EmptyHolder055.Invoke(element));
                if (code == IntConstants.Value(187880))
                {
                    return IntConstants.Value(187888) != 0;
                }
                return code == IntConstants.Value(187884);
            }

            internal bool IsTkdimInputFlagged(TKDIMTIn input)
            {
                // Single equality test on the narrowed enum code, with no fallback case.
                return (ushort)EnumValueProvider.Invoke(input) == IntConstants.Value(187908);
            }

            internal bool IsSeparatorItem(GlobalViewItem item)
            {
                return (int)SingletonHolder962.Invoke(item) == IntConstants.Value(187912);
            }

            internal bool IsTaskPending(SOLRETECTask task)
            {
                return SingletonHolder0492.Get(task);
            }

        }
    }
}
