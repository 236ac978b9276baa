using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SYLELIA.System4000;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        private sealed partial class FuncAliasFilter
        {
            /// <summary>
            /// The table ident the filter looks for.
            /// </summary>
            public byte MacroKind;
        }

        /// <summary>
        /// Table ident of the macro table in the alias records (3 is the logic table).
        /// </summary>
        private const byte TABLEIDENT_MACRO = 4;

        /// <summary>
        /// Visible functions of the device description by id: (name, help text) in the program
        /// language; filled by FillFunctionDictionary.
        /// </summary>
        public Dictionary<byte, Tuple<string, string>> FunctionDictionary = new Dictionary<byte, Tuple<string, string>>();

        /// <summary>
        /// The function description of a row, found by its function number; null if unknown.
        /// </summary>
        private DeviceDescription.FunctionDescription GetFunctionDescription(LogicElement _element)
        {
            if (m_devdes == null || m_devdes.ListOfFunctions == null)
                return null;
            return m_devdes.ListOfFunctions.FirstOrDefault(f => f.ID == _element.FunctionCodeNumber);
        }

        /// <summary>
        /// Logic rows whose function is a jump.
        /// </summary>
        public List<LogicElement> JumpLogicEntries
        {
            get
            {
                return m_table.Where(e => GetFunctionDescription(e)?.isjump == true).ToList();
            }
        }

        /// <summary>
        /// Logic rows whose function is neither an input, an output nor a jump.
        /// </summary>
        public List<LogicElement> NonInOutLogicEntries
        {
            get
            {
                return m_table.Where(e =>
                {
                    DeviceDescription.FunctionDescription function = GetFunctionDescription(e);
                    return function != null && !function.isIn && !function.isOut && !function.isjump;
                }).ToList();
            }
        }

        /// <summary>
        /// The rows an alias jumps to: from its 1-based start row _jumpLogic in the table of
        /// _tableIdent up to the first jump or output row. _found is false when no such row
        /// follows; the list then holds the rows searched (or the whole table when the start row
        /// lies outside it).
        /// </summary>
        public List<LogicElement> GetAllDestination(int _jumpLogic, byte _tableIdent, out bool _found)
        {
            ObservableCollection<LogicElement> table = _tableIdent == TABLEIDENT_MACRO ? m_tableMacro : m_table;
            List<LogicElement> destination = new List<LogicElement>();
            _found = false;
            for (int i = Math.Max(_jumpLogic, 1) - 1; i < table.Count; i++)
            {
                destination.Add(table[i]);
                DeviceDescription.FunctionDescription function = GetFunctionDescription(table[i]);
                if (function != null && (function.isjump || function.isOut))
                {
                    _found = true;
                    break;
                }
            }
            if (destination.Count == 0)
                destination.AddRange(table);
            return destination;
        }

        /// <summary>
        /// Help text for the key of a function input (function name and input number, e.g.
        /// "eAND1"): the help text of that function from the function dictionary.
        /// </summary>
        public string GetDescription(string _key)
        {
            foreach (DeviceDescription.FunctionDescription function in m_devdes.ListOfFunctions)
            {
                if (_key.StartsWith(function.enumLogFunc.ToString()) && FunctionDictionary.ContainsKey(function.ID))
                    return FunctionDictionary[function.ID].Item2;
            }
            return "";
        }

        /// <summary>
        /// Appends one grid row per element: label, function, the six input values, error and
        /// result (see InitializeComponent for the column order).
        /// </summary>
        private void CreateRowsLogicTable(IEnumerable<LogicElement> _elements)
        {
            if (_elements == null)
                return;
            foreach (LogicElement element in _elements)
            {
                int row = LogicGrid.Rows.Add();
                LogicGrid.Rows[row].Tag = element;
                LogicGrid.Rows[row].Cells[0].Value = element.Name;
                object[] inputs = { element.Param1, element.Param2, element.Param3, element.Param4, element.Param5, element.Param6 };
                for (int i = 0; i < inputs.Length; i++)
                {
                    LogicGrid.Rows[row].Cells[i + 2].Value = inputs[i] == null ? "" : inputs[i].ToString();
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from the logic and macro rows.
        /// </summary>
        private void GeneratePreview()
        {
            LogicGrid.Rows.Clear();
            CreateRowsLogicTable(m_table);
            CreateRowsLogicTable(m_tableMacro);
        }

        private void OutputTable_Update(IEnumerable<LogicElement> _table)
        {
            GeneratePreview();
        }

        public void RefreshElements(IEnumerable<LogicElement> _table)
        {
            GeneratePreview();
        }

        /// <summary>
        /// Collects the macro parameters of a macro alias: one macro input or output per value
        /// type of the alias.
        /// </summary>
        private void FillColumnsFunction(TKDIMTFuncAlias _macro)
        {
            List<MacroParameter> parameters = new List<MacroParameter>();
            eMakroValueType[] valueTypes = { _macro.eValueType1, _macro.eValueType2, _macro.eValueType3, _macro.eValueType4, _macro.eValueType5, _macro.eValueType6, _macro.eValueType7, _macro.eValueType8 };
            for (int i = 0; i < valueTypes.Length; i++)
            {
                MacroParameter parameter = CreateMacroParameter(valueTypes[i], i + 1);
                if (parameter != null)
                    parameters.Add(parameter);
            }
            functionMacroParameters[_macro] = parameters;
        }

        /// <summary>
        /// The macro alias a row belongs to.
        /// </summary>
        private TKDIMTFuncAlias getLogicElementType(LogicElement _logele)
        {
            return getFuncAliasForTableLine(_logele, fixHeader.TKDIMTFuncAliasList.ToList(), eTableIndexMacro.tablemacro);
        }

        /// <summary>
        /// Inserts an input at the 1-based position _pos.
        /// </summary>
        public void AddInput(int _pos, TKDIMTIn _in, bool _update)
        {
            InsertInput(_pos - 1, _in, _update);
        }

        /// <summary>
        /// Inserts an output at the 1-based position _pos.
        /// </summary>
        public void AddOutput(int _pos, TKDIMTOut _out)
        {
            InsertOutput(_pos, _out);
        }

        /// <summary>
        /// Accepted connections of the automatic connection become connections of the item.
        /// </summary>
        private void UpdateView_UpdateHierarchy(List<ConnectEntry> _entries)
        {
            m_globalviewitem.WELVIREL4000ConnectEntryList.AddRange(_entries);
        }

        /// <summary>
        /// A change of the WELVIREL root (its IO table) is shown in the grid.
        /// </summary>
        private void imtext_WorkflowStateChanged(object sender, PropertyChangedEventArgs e)
        {
            GeneratePreview();
        }

        /// <summary>
        /// The configuration the table was loaded from (set through FixHeader), or the one its
        /// connections are written into; setting it loads nothing.
        /// </summary>
        internal FixHeaderClass FixHeaderContent
        {
            get { return fixHeader; }
            set { fixHeader = value; }
        }

        /// <summary>
        /// Puts a logic row at _index of the logic or macro table; with _update the rows are
        /// renumbered.
        /// </summary>
        internal void InsertLogicElement(int _index, LogicElement _element, eTableIndexMacro _tableindex, bool _update)
        {
            ObservableCollection<LogicElement> table = _tableindex == eTableIndexMacro.tablemacro ? m_tableMacro : m_table;
            table.Insert(Math.Min(Math.Max(_index, 0), table.Count), _element);
            if (_update)
                updateTableNr(table);
        }

        /// <summary>
        /// Appends a logic row to the logic or macro table and renumbers it.
        /// </summary>
        internal void AddLogicElement(LogicElement _element, eTableIndexMacro _tableindex)
        {
            ObservableCollection<LogicElement> table = _tableindex == eTableIndexMacro.tablemacro ? m_tableMacro : m_table;
            InsertLogicElement(table.Count, _element, _tableindex, true);
        }

        /// <summary>
        /// Returns the input element of the table that holds the input of _input, adding it (and
        /// its input to the configuration) if the table has none yet.
        /// </summary>
        public InputElement checkInputandAddifNeccessary(InputElement _input, string _name, bool _useCycle)
        {
            if (m_inputelements == null)
                return null;
            InputElement found = m_inputelements.FirstOrDefault(e => e.Input == _input.Input);
            if (found != null)
                return found;
            if (fixHeader != null && !fixHeader.TKDIMTInList.Contains(_input.Input))
                fixHeader.TKDIMTInList.Add(_input.Input);
            m_inputelements.Add(new InputElement(this, _input.Input, _name, _useCycle));
            return m_inputelements[m_inputelements.Count - 1];
        }
    

        /// <summary>
        /// Records in _logicList that the logic row an input column refers to is linked to the
        /// function starting at _indexBegin (BuildFunctionLinks). Columns holding no logic row of
        /// this table add nothing.
        /// </summary>
        private void checkIfConnected(object _column, int _indexBegin, Dictionary<int, List<int>> _logicList, DeviceDescription.FunctionDescription _descr)
        {
            LogicElement connected = _column as LogicElement;
            if (connected == null)
                return;
            int index = m_table.IndexOf(connected);
            if (index < 0)
                return;
            if (!_logicList.ContainsKey(index))
                _logicList.Add(index, new List<int>());
            _logicList[index].Add(_indexBegin);
        }

        /// <summary>
        /// Connections read from the configuration's connect table belong to this logic table
        /// (GenerateConnectEntrysFromKDF).
        /// </summary>
        private void TranslateTable(List<ConnectEntry> _connectEntries)
        {
            foreach (ConnectEntry entry in _connectEntries)
            {
                entry.Table = this;
            }
        }
    }
}
