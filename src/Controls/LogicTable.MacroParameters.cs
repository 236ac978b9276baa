/*
 * Resolves macro parameters, links function rows in the logic table and prepares values for
 * display. Parameter lists are looked up in functionMacroParameters by the logic element's type,
 * and new parameters are built as input or output objects from a configuration ID.
 * FindNextFreeAddress turns a function index into a base row in m_table. BuildFunctionLinks walks
 * m_table from that row in steps of four, records each start in the shared _logicList and passes
 * inputs on to checkIfConnected. The remaining helpers sort inputs, look up resource strings and
 * map interface codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Reflection;
using System.Resources;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Makrotable-Control
    /// </summary>
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// attention: always use copy!!!
        /// </summary>
        public List<MacroParameter> getMacroParameters(LogicElement _logele)
        {
            // A null element gives a new empty list, and so does a type with no entry. Otherwise
            // the entry stored under the alias is returned, which is why the note above asks
            // callers to copy it.
            if (_logele == null)
                return new List<MacroParameter>();
            else
            {
                var alias = getLogicElementType(_logele);
                if (functionMacroParameters.ContainsKey(alias))
                {
                    return functionMacroParameters[alias];
                }
                else
                {
                    return new List<MacroParameter>();
                }
            }
        }

        MacroParameter CreateMacroParameter(SYLELIA.System4000.eMakroValueType _io, int _iaID)
        {
            MacroParameter mp = null;
            // The kind is decided by comparing the values as bytes. Any value other than Input or
            // Output leaves mp null, so null is returned.
            if ((byte)_io == (byte)SYLELIA.System4000.eMakroValueType.Input)
            {
                MacroInput mi = new MacroInput();
                mi.SetConfigurationItem(_iaID);
                mp = mi;
            }
            else if ((byte)_io == (byte)SYLELIA.System4000.eMakroValueType.Output)
            {
                MacroOutput mo = new MacroOutput();
                mo.SetConfigurationItem(_iaID);
                mp = mo;
            }
            return mp;
        }

        private bool IsReferencedMultiple(LogicElement _logele, object _compareable)
        {
            // The test is only for more than zero matches among the children, so one match is
            // enough to give true.
            return _logele.getChildren().Count(tmp => tmp == _compareable) > 0;
        }
        /// <summary>
        /// checks, if element is reference for another logicelement
        /// values: 0,1,>1
        /// attention, _referenceobj same as in IsReferencedMultiple
        /// </summary>
        public int getReferenceCount(object _referenceobj)
        {
            // Counts the rows of m_table that have _referenceobj among their children. A row that
            // holds it twice still adds only one.
            return m_table.Count(tmp => IsReferencedMultiple(tmp, _referenceobj));
        }
        /// <summary>
        /// sets the link to the welvirel-ext.
        /// </summary>
        public void SetWelvirelExt(System4000.WELVIRELRootExt _imtext)
        {
            welvirelRoot = _imtext;
            // From now on, property changes of the new root reach imtext_WorkflowStateChanged.
            welvirelRoot.PropertyChanged += imtext_WorkflowStateChanged;
        }
        /// <summary>
        /// gives the indexoffset of functions before inside makro
        /// </summary>
        /// <returns>returns row-indexnumber of functions</returns>
        private int FindNextFreeAddress(int _functionid)
        {
            // Walks backwards from the row before _functionid. If no row down to 0 matches, 0 is
            // returned.
            int offs = _functionid - 1;
            while (offs >= 0)
            {
                var descr = m_devdes.ListOfFunctions.Where(tmp => tmp.ID == offs).FirstOrDefault();
                bool found;
                // Because descr is chosen by ID == offs, descr.ID is 10 only when offs is 10, so
                // only that row can match, and only if its Input3 is the next row. For example,
                // with _functionid 12, offs 11 fails and then offs 10 is tested.
                if (!descr.isSystemfunction || descr.InputType.Count != 0)
                    if (descr.ID == 10)
                        found = m_table[offs].Input3 == (object)m_table[offs + 1];
                    else
                        found = false;
                else
                    found = false;
                if (found)
                {
                    // Probes only offs+5 and offs+9; with offs 20 a macro row at index 25 gives 26, at
                    // 29 gives 30, otherwise 52.
                    for (int n = 0; n < 8; n += 4)
                    {
                        if (m_table[offs + 5 + n].Type == (byte)eLogicFunc.eMACRO)
                        {
                            return offs + 6 + n;
                        }
                    }
                    return offs + 32;
                }
                offs--;
            }
            return 0;
        }

        private void BuildFunctionLinks(Dictionary<int, List<int>> _logicList, List<LogicElement> _logiceles)
        {
            // Takes every 18th element of _logiceles as a start; each start's position in
            // m_table is resolved through FindNextFreeAddress.
            for (int offset = 0; offset < _logiceles.Count; offset += 18)
            {
                // The start element's index in m_table becomes a base row, and every later block
                // for this start is counted from it.
                var index_begin = FindNextFreeAddress(m_table.IndexOf(_logiceles[offset]));
                // Steps through blocks of four rows. With index_begin 16 the keys are 16, 20, 24
                // and so on up to the end of the table.
                for (int col_start = index_begin; col_start < m_table.Count; col_start += 4)
                {
                    if (_logicList.ContainsKey(col_start) == false)
                    {
                        _logicList.Add(col_start, new List<int>());
                    }
                    // Each visited key records the base row, so a key reached from several starts
                    // lists each of them, duplicates included.
                    _logicList[col_start].Add(index_begin);
                    // col_start/4 is turned into text and searched for in each system function's
                    // InputType. With col_start 20, the text "5" is searched for.
                    var descr = m_devdes.ListOfFunctions.Where(tmp => tmp.isSystemfunction && tmp.InputType.IndexOf(tmp.InputType.Where(tmp2 => tmp2 == (col_start / 4).ToString()).FirstOrDefault()) != -1).FirstOrDefault();
                    // The walk for this start stops at the first block whose number a system
                    // function names.
                    if (descr.isSystemfunction)
                        break;
                    LogicElement element = m_table[col_start];
                    // The eight inputs are stored in order, so InputType[x] pairs with Input(x+1).
                    object[] columns = new object[8];
                    columns[0] = element.Input1;
                    columns[1] = element.Input2;
                    columns[2] = element.Input3;
                    columns[3] = element.Input4;
                    columns[4] = element.Input5;
                    columns[5] = element.Input6;
                    columns[6] = element.Input7;
                    columns[7] = element.Input8;
                    int x = 0;
                    while (x < descr.InputType.Count)
                    {
                        // Empty input-type entries mark unused inputs and are skipped.
                        if (!Equals(descr.InputType[x], ""))
                        {
                            checkIfConnected(columns[x], index_begin, _logicList, descr);
                        }
                        x++;
                    }
                }
            }
        }

        public List<InputElement> SortWELVIRELInList(List<InputElement> _inputElements)
        {
            // Sorts the given list in place by its INIT_AIN entry read as an integer, then returns
            // the same list. List.Sort is not stable, so entries with equal values may change
            // order.
            _inputElements.Sort(delegate (InputElement x, InputElement y)
            {
                int comparex = Convert.ToInt32(x.DataTypeInfo["INIT_AIN"]);
                int comparey = Convert.ToInt32(y.DataTypeInfo["INIT_AIN"]);
                return comparex.CompareTo(comparey);
            });
            return _inputElements;
        }
        public string GetDisplayStringValue(string text)
        {
            string result;
            // An empty string yields an empty result just like null.
            if (text == null || text.Length == 0)                
            {
                result = string.Empty;
            }
            else if (text.StartsWith("#"))
            {
                // Text starting with "#" is used whole, "#" included, as a key into the mmi4000
                // resources of the executing assembly. GetString gives null for an unknown key.
                ResourceManager resourceManager = new ResourceManager("SYLELIA.System4000.mmi4000", Assembly.GetExecutingAssembly());
                result = resourceManager.GetString(text);
            }
            else
            {
                result = text;
            }
            return result;
        }

        public SYLELIA.System4000.eInterface getInterfaceEnum(int _in)
        {
            // Each recognised code is returned as the enum value of the same number.
            switch (_in)
            {
                // Maps the interface codes 246 to 251; any other code gives eInterface_MaxValue (not set).
                case (int)eInterface.eUie:
                    return eInterface.eUie;                    
                case (int)eInterface.ePc:
                    return eInterface.ePc;                    
                case (int)eInterface.ePmra:
                    return eInterface.ePmra;                    
                case (int)eInterface.eLm:
                    return eInterface.eLm;                    
                case (int)eInterface.eCil:
                    return eInterface.eCil;                    
                case (int)eInterface.eIB3:
                    return eInterface.eIB3;                    
            }
            return eInterface.eInterface_MaxValue;
        }

    }
}
