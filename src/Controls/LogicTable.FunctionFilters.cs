/*
 * Small nested helper classes that each hold a few captured values and expose one predicate or
 * action, so lookups can be written against them. The predicates match function descriptions by
 * ID, inputs and outputs by reference to a port, aliases by table ident, and dictionary groups by
 * list length. ElementConnector removes an input from the table and reaches into the outer
 * LogicTable's m_table, m_inputelements and m_globalviewitem through Filter.Table. Each object's
 * fields must be assigned before its method runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SYLELIA.System4000;
using System.Windows.Forms;
using System.Windows.Input;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Xml.Linq;
using Singletons;
namespace Controls
{
    public partial class LogicTable : UserControl
    {
        private sealed partial class FuncAliasFilter
        {
            /// <summary>
            /// True when the alias's _tableIdent equals MacroKind.
            /// </summary>
            internal bool MatchesTableIndex(SYLELIA.System4000.TKDIMTFuncAlias alias) => alias._tableIdent == MacroKind;
        }

        private sealed class IndexedFunctionIdFilter
        {
            public ObservableCollection<LogicElement> Elements;
            public int Index;
            public Func<DeviceDescription.FunctionDescription, bool> Predicate;

            /// <summary>
            /// Elements[Index] is read on every call, so a changed collection changes what matches,
            /// and an Index outside Elements throws ArgumentOutOfRangeException.
            /// </summary>
            internal bool MatchesFunctionId(DeviceDescription.FunctionDescription function) => function.ID == Elements[Index].ID;
        }

        private sealed class NewFunctionFilter
        {
            public DeviceDescription.NewFunction NewFunction;

            internal bool MatchesNewFunction(DeviceDescription.FunctionDescription function) => function.ID == NewFunction.ID;
        }

        private sealed class DeviceTypeFilter
        {
            public SYLELIA.System4000.DeviceType DeviceType;
            /// <summary>
            /// Carries the owning table so ElementConnector can reach it through Filter.
            /// </summary>
            public LogicTable Table;

            internal bool MatchesDeviceType(InputElement input) => input.Input.Type == DeviceType;
        }

        private sealed class ElementConnector
        {
            public InputElement Input4;
            public DeviceTypeFilter Filter;

            internal void Connect()
            {
                // Counts connect entries that reference Input4, working on a copied list of the
                // global view's entries.
                List<ConnectEntry> data = Filter.Table.m_globalviewitem.WELVIREL4000ConnectEntryList.ToList();

                int count = data.Count(MatchesConnection);
                // Above the threshold the user is warned with the input's name and the count. At
                // or below it, the input is removed without a dialog.
                if (count > IntConstants.Get(185068))
                {
                    System4000.MessageBoxSystem4000 m = new System4000.MessageBoxSystem4000();
                    m.ShowCancelButton = IntConstants.Get(185072) != 0;
                    m.ShowCheckBox = IntConstants.Get(185076) != 0;
                    m.InfoText = string.Format(UIString.str_inputconnected, Input4.Name, count);
                    m.Title = UIString.str_warning;
                    m.ShowDialog();

                    //只有点ok才把数据写回去，否则直接关闭
                    if ((int)m.ResultValue == IntConstants.Get(185080))
                    {
                        // Every logic element drops its link to the input before the connect
                        // entries are erased, so no element keeps a reference to a removed input.
                        foreach (LogicElement l in Filter.Table.m_table)
                        {
                            l.Disconnect(Input4);
                        }
                        Filter.Table.eraseConnectEntry(Input4);
                        Filter.Table.m_inputelements.Remove(Input4);
                        Filter.Table.m_globalviewitem.KDFContent.TKDIMTInList.Remove(Input4.Input);
                        // The refresh comes last so the view is rebuilt from the already updated
                        // lists.
                        Filter.Table.RefreshElements(Filter.Table.m_table);
                    }
                }
                else
                {
                    // This branch leaves connect entries untouched; it only drops the input from
                    // the device content and the element list.
                    Filter.Table.m_globalviewitem.KDFContent.TKDIMTInList.Remove(Input4.Input);
                    Filter.Table.m_inputelements.Remove(Input4);
                    Filter.Table.RefreshElements(Filter.Table.m_table);
                }
            }

            internal bool MatchesConnection(ConnectEntry entry) => entry.Inputs.Contains(Input4.Input);
        }

        private sealed class InputPortFilter
        {
            public SYLELIA.System4000.TKDIMTIn InputPort;

            internal bool MatchesInput(InputElement input) => input.Input == InputPort;
        }

        private sealed class InputInsertContext
        {
            public SYLELIA.System4000.TKDIMTIn InputPort;
            public LogicTable Table;
            public int Offset;

            internal void WriteInput()
            {
                InputElement input = new InputElement(InputPort);
                // The insert position is Offset minus a constant; if the result falls outside 0 to
                // Count, Insert throws ArgumentOutOfRangeException.
                Table.m_inputelements.Insert(Offset - IntConstants.Get(185084), input);
            }
        }

        private sealed class OutputPortFilter
        {
            public SYLELIA.System4000.TKDIMTOut OutputPort;

            internal bool MatchesOutput(OutputElement output) => output.Output == OutputPort;
        }

        private sealed class FunctionElementFilter
        {
            public ObservableCollection<LogicElement> Elements;
            public int Index;

            internal bool MatchesFunction(DeviceDescription.FunctionDescription function) => function.ID == Elements[Index].ID;
        }

        private sealed class CheckContext
        {
            public List<LogicElement> Items;
            public LogicTable Table;
            public Func<DeviceDescription.FunctionDescription, bool> Predicate;

            /// <summary>
            /// Compares with the ID of the Items entry at a fixed constant index, so Items must be
            /// long enough for that index.
            /// </summary>
            internal bool MatchesItem(DeviceDescription.FunctionDescription function) => function.ID == Items[IntConstants.Get(185088)].ID;
        }

        private sealed class ElementIdFilter
        {
            public LogicElement Element;

            internal bool MatchesElement(DeviceDescription.FunctionDescription function) => function.ID == Element.ID;
        }

        private sealed class ElementIndexFilter
        {
            public int Index;
            public CheckContext Filter;

            /// <summary>
            /// True when the element's Inputs contains the table's input element at Index, read
            /// through Filter.Table.
            /// </summary>
            internal bool MatchesIndex(LogicElement element) => element.Inputs.Contains(Filter.Table.m_inputelements[Index]);
        }

        private sealed class GroupScope
        {
            public int Key;

            /// <summary>
            /// Key is compared with the length of each pair's list, not with the pair's own key.
            /// </summary>
            internal bool MatchesKey(KeyValuePair<int, List<int>> pair) => pair.Value.Count == Key;
        }

        # region 结构体
        /// <summary>
        /// 调用参数
        /// </summary>
        public struct CallReference_s
        {
            public List<int> JumpTo;
            public object Input;
            public int InputCount;
            public int InputCountWrite;
        }
        #endregion
    }
}
