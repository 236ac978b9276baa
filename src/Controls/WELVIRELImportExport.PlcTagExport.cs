/*
 * Turns a list of connect entries into text rows for export, one row for each pairing of an
 * associated input variable with one of its entry's output variables. The entries are copied
 * first, so the multi-input settings written here change only the copies. Each copy's associated
 * input variables are collected without duplicates, and each variable yields one connection per
 * entry it belongs to. The connections are sorted by entry position and formatted with the
 * separator. The first two list items are header texts and every later item is a data row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYLELIA.System4000;
using System4000;
using Singletons;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        /// <summary>
        /// Returns the two header strings followed by one row per connection output, in ascending
        /// entry-ID order; an empty input list yields just the two headers.
        /// </summary>
        public List<string> ExportConnectEntrys(List<ConnectEntry> _Entrys)
        {
            List<string> input = new List<string>();

            List<InputConnection> connections = new List<InputConnection>();

            List<TKDIMTIn> plctags = new List<TKDIMTIn>();

            List<ConnectEntry> Entrys = new List<ConnectEntry>();

            string s;

            foreach (ConnectEntry Entry in _Entrys)
            {
                // Copying with convert false adds each input and output variable unchanged instead
                // of running it through the string conversion in CopySingleEntry.
                Entrys.Add(CopySingleEntry(Entry, false));
            }

            for (int i = 0; i < Entrys.Count; i++)
            {
                //Eingang
                if (Entrys[i].IsMultiInput)
                {
                    // Multi-input entries are forced to OR logic, no output function and Multi
                    // selection before their connections are built, so these values reach the
                    // exported columns.
                    Entrys[i].LogicConnect = ConnectEntry.LogicConnect_e.OR;
                    Entrys[i].OutputFunction = ConnectEntry.OutputFunction_e.NoFunction;
                    Entrys[i].SelectionType = ConnectEntry.SelectionType_e.Multi;
                    List<InputElement> ies = new List<InputElement>();
                    ies = m_globalviewitem.GlobalView.GetInputElements(Entrys[i].Input);
                    if (ies.Count > 1)
                    {
                        // Starting at k = 1 leaves out the first input element; with three
                        // elements from the global view, two inputs are appended.
                        for (int k = 1; k < ies.Count; k++)
                        {
                            Entrys[i].Inputs.Add(ies[k].Input);
                        }
                    }
                }
            }

            // Cast throws InvalidCastException if any associated variable is not a TKDIMTIn, and
            // Distinct removes duplicates by the type's default equality.
            plctags.AddRange(Entrys.SelectMany(o => o.Input.GetAssociatedWELVIRELVariables()).Cast<TKDIMTIn>());
            plctags = plctags.Distinct().ToList();

            foreach (TKDIMTIn plctag in plctags)
            {
                // An entry linked to two distinct tags produces two connections with the same ID;
                // an entry with no associated variables produces none.
                List<ConnectEntry> linkedEntrys = Entrys.Where(o => o.Input.GetAssociatedWELVIRELVariables().Contains(plctag)).ToList();
                foreach (ConnectEntry Entry in linkedEntrys)
                {
                    connections.Add(new InputConnection());
                    connections[connections.Count - 1].Input = plctag;
                    connections[connections.Count - 1].OutputList = new List<OutputElement>();
                    connections[connections.Count - 1].LogicConnect = Entry.LogicConnect;
                    // Counts the inputs after the multi-input expansion above, so an entry that
                    // started with one input and gained two reports 3.
                    connections[connections.Count - 1].NumberOfConnections = Entry.Inputs.Count;
                    connections[connections.Count - 1].OutputFunction = Entry.OutputFunction;
                    connections[connections.Count - 1].selectiontype = Entry.SelectionType;
                    // IDs are 1-based positions in the copied list, e.g. the third entry gets ID
                    // 3; IndexOf finds the copy because Entrys holds the copies themselves.
                    connections[connections.Count - 1].ID = Entrys.IndexOf(Entry) + 1;
                    foreach (TKDIMTOut outVariable in Entry.GetAssociatedWELVIRELOutVariables())
                        connections[connections.Count - 1].OutputList.Add(new OutputElement(outVariable));
                }
            }

            // OrderBy is stable, so connections sharing an ID keep the order of the distinct tag
            // list.
            connections = connections.OrderBy(o => o.ID).ToList();

            s = ResourceStrings.Get(57589);
            input.Add(s);
            s = ResourceStrings.Get(58992);
            input.Add(s);
            // s collects the second header and every row, each followed by resource text 57670,
            // only for the console output at the end; the first header is not part of it.
            s = s + ResourceStrings.Get(57670);

            bool extended = false;
            if (System4000.App.Prog40000Version == Prog40000Version_e.Extended)
            {
                extended = true;
            }

            foreach (InputConnection connection in connections)
            {
                string separator = string.Format(Separator);
                // A connection whose entry has no output variables adds no row.
                foreach (OutputElement outElement in connection.OutputList)
                {
                    string outputstring = "";
                    // The input part holds 13 fields in fixed order: ID, view id, type, direction,
                    // linked tag string, label, comment, data type, description, address, name,
                    // unit and default value.
                    outputstring = connection.ID.ToString() + separator;
                    string globalid = outputstring;
                    byte viewId = m_globalviewitem.Id;
                    outputstring = globalid + viewId.ToString() + separator;
                    outputstring = outputstring + connection.Input.Type.ToString() + separator;
                    outputstring = outputstring + GetEnumText(connection.Input.Direction, false) + separator;
                    outputstring = outputstring + connection.Input.LinkedPLCTagString + separator;
                    outputstring = outputstring + connection.Input.Label + separator;
                    outputstring = outputstring + connection.Input.Comment + separator;
                    outputstring = outputstring + connection.Input.DataType.ToString() + separator;
                    outputstring = outputstring + connection.Input.Description.ToString() + separator;
                    outputstring = outputstring + connection.Input.Address.ToString() + separator;
                    outputstring = outputstring + connection.Input.Name.ToString() + separator;
                    outputstring = outputstring + connection.Input.Unit + separator;
                    outputstring = outputstring + connection.Input.DefaultValue;

                    if (outElement.LinkedPLCTag.Kind == TagKind_e.Digital)
                    {
                        if (extended)
                        {
                            string output = "";
                            // Two special address texts are replaced by their own resource texts;
                            // any other address must parse as an integer or Convert.ToInt32 throws
                            // FormatException.
                            if (outElement.LinkedPLCTag.Address == ResourceStrings.Get(56630))
                            {
                                output = ResourceStrings.Get(56633);
                            }
                            else if (outElement.LinkedPLCTag.Address == ResourceStrings.Get(13512))
                            {
                                output = ResourceStrings.Get(56646);
                            }
                            else
                            {
                                int pos = Convert.ToInt32(outElement.LinkedPLCTag.Address) - 1;
                                // Numeric addresses are written one lower, so address "5" is
                                // exported as "4".
                                output = pos.ToString();
                            }

                            // Kind text, tag name and converted address are joined with resource
                            // text 12760.
                            outputstring = outputstring + separator + GetEnumText(outElement.LinkedPLCTag.Kind, false) + ResourceStrings.Get(12760) + outElement.LinkedPLCTag.Name + ResourceStrings.Get(12760) + output;
                        }
                        else
                        {
                            // Outside the extended version, the digital output text comes from
                            // GetOutputText using the project configuration.
                            outputstring = outputstring + separator + GetOutputText(outElement, m_globalviewitem.GlobalView.Project.Configuration);
                        }
                    }
                    else
                    {
                        // Non-digital outputs keep their address unchanged.
                        outputstring = outputstring + separator + GetEnumText(outElement.LinkedPLCTag.Kind, false) + ResourceStrings.Get(12760) + outElement.LinkedPLCTag.Name + ResourceStrings.Get(12760) + outElement.LinkedPLCTag.Address;
                    }
                    outputstring = outputstring + separator;
                    if (connection.selectiontype == ConnectEntry.SelectionType_e.LS)
                    {
                        // For LS selection the logic column holds the literal "LS" in place of the
                        // LogicConnect value.
                        outputstring = outputstring + "LS" + separator;
                    }
                    else
                    {
                        outputstring = outputstring + connection.LogicConnect.ToString() + separator;
                    }
                    outputstring = outputstring + connection.OutputFunction.ToString() + separator;
                    outputstring = outputstring + connection.selectiontype.ToString();
                    s = s + outputstring + ResourceStrings.Get(57670);
                    // Rows in the returned list carry no line terminator; only the console text s
                    // gets one.
                    input.Add(outputstring);
                }
            }
            Console.WriteLine(s);
            return input;
        }
    
        // ExportConnectEntrys above is its only caller.
        public ConnectEntry CopySingleEntry(ConnectEntry _Input, bool convert = true)
        {
            // The settings are copied; the inputs and outputs are handled one by one below.
            ConnectEntry _Output = new ConnectEntry();
            // Settings are copied by assignment, so any reference-typed value such as Table is
            // shared with the source entry.
            _Output.Table = _Input.Table;
            _Output.LogicConnect = _Input.LogicConnect;
            _Output.OutputFunction = _Input.OutputFunction;
            _Output.SelectionType = _Input.SelectionType;
            _Output.InterruptInfo = _Input.InterruptInfo;
            _Output.Code = _Input.Code;
            _Output.Typnummer = _Input.Typnummer;
            _Output.Edge = _Input.Edge;
            _Output.disableIfInterrupt = _Input.disableIfInterrupt;
            _Output.isInNeg = _Input.isInNeg;
            _Output.IsDisabled = _Input.IsDisabled;
            _Output.IsLocked = _Input.IsLocked;

            foreach (var elem in _Input.Inputs) { 

               // Each input entry is cast to TKDIMTIn.
               SYLELIA.System4000.TKDIMTIn inp = (SYLELIA.System4000.TKDIMTIn)elem;
                // With convert set, each input goes through GetInputFromStringIn with an empty
                // string and true; otherwise the same object is added.
                if (convert) 
                        _Output.Inputs.Add(m_globalviewitem.m_data.GetInputFromStringIn(inp,"",true));
                else
                    _Output.Inputs.Add(inp);
            };

            foreach (var elem in _Input.Outputs) 
            {
                // The cast throws InvalidCastException if an output is not a TKDIMTOut.
                SYLELIA.System4000.TKDIMTOut _out = (SYLELIA.System4000.TKDIMTOut)elem;
                // With convert set, each output goes through GetInputFromStringOut; otherwise the
                // same object is added.
                if(convert)
                    _Output.Outputs.Add(m_globalviewitem.m_data.GetInputFromStringOut(_out,true));
                else
                    _Output.Outputs.Add(_out);
            };

            return _Output;
        }
}
}
