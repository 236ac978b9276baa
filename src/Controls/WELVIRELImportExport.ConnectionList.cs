/*
 * Turns WELVIREL connection data into the entries the import works with. BuildConnectionList gives
 * each input of every ConnectEntry an InputDescription that holds its connection-list cells and
 * counters, merging into any description the input already has. AddOutputEntries and
 * AddCollectiveOutputs build new ConnectEntry objects from tuple lists and append them to the
 * caller's inputsToChange list. Both of them resolve the concrete output through BuildOutput. All
 * three builders read the current table from m_globalviewitem, so it must be set before they run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using SYLELIA.System4000;
using System4000;
using System.Linq;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        /// <summary>
        /// Hilfsmethode für das Setzen der Connections aus der WELVIREL-Tabelle, die beim Import eingelesen werden.
        /// </summary>
        private void BuildConnectionList(List<ConnectEntry> inputsToChange)
        {
            foreach (ConnectEntry entry in inputsToChange)
            {
                foreach (TKDIMTIn welvirelIn in entry.Inputs) {
                    // The cell list is rebuilt for each input, so every input of an entry gets the
                    // same cells, made from all of that entry's outputs, without two inputs
                    // sharing one list instance.
                    List<InputDescription.ConnListEle> connListEntries = new List<InputDescription.ConnListEle>();

                    // A ListConn selection sets the SUCCESS flag and stores the output count in
                    // connectionsOkay. Any other selection type sets FAILED and stores the count
                    // in connectionStatusNotOkay. The counter that is not used stays -1.
                    var connectionStatus = 0;
                    var connectionStatusNotOkay = -1;
                    var connectionsOkay = -1;

                    if ((int)entry.SelectionType == EntriesManagement.ListConn) {
                        connectionStatus |= ConnectionState.ConnListCount_SUCCESS;
                        connectionsOkay = entry.Outputs.Count();
                    } else {
                        connectionStatus |= ConnectionState.ConnListCount_FAILED;
                        connectionStatusNotOkay = entry.Outputs.Count();
                    }

                    foreach (TKDIMTOut outputMapping in entry.Outputs) {
                        string tableCellEntry;

                        // Constant outputs store their value after Ausgang2LoeschungEntry converts
                        // it, using the table's is5000 flag. All other outputs become type prefix,
                        // delimiter, device, delimiter, element. For example, device 12 and
                        // element 3 give the prefix, then ConnDelim, 12, ConnDelim and 3.
                        if ((byte)outputMapping.Type == (byte)eOutputMode.CONST) {
                            tableCellEntry = outputMapping.outputvalue;
                            tableCellEntry = Ausgang2LoeschungEntry(tableCellEntry, m_globalviewitem.currentTable.is5000);
                        } else {
                            string[] outputParts = new string[5];
                            outputParts[0] = welvirelOut2ListConnEntry(outputMapping.Type, false);
                            outputParts[1] = EntriesManagement.ConnDelim;
                            outputParts[2] = outputMapping.outputdevice;
                            outputParts[3] = EntriesManagement.ConnDelim;
                            outputParts[4] = outputMapping.outputelement;
                            tableCellEntry = string.Concat(outputParts);
                        }

                        connListEntries.Add(new InputDescription.ConnListEle
                        {
                            Type = entry.SelectionType,
                            Interface = tableCellEntry
                        });

                    }
                    if (welvirelIn.statistics == null) {
                        // The constructor's three integers are the status flags, the not-okay
                        // count and the okay count. The merge branch below reads them back as
                        // StartByte, StartWord and StartRelais.
                        welvirelIn.statistics = new InputDescription(connectionStatus, connectionStatusNotOkay, connectionsOkay, connListEntries);
                    }
                    else
                    {
                        InputDescription existingStatistics = welvirelIn.statistics as InputDescription;
                        // Only the first new cell is compared. If any existing cell already has
                        // that Interface, the whole batch is dropped and the description stays
                        // unchanged. With an empty batch the count is zero, so the merge still
                        // runs and only the flags change.
                        if (existingStatistics.connList.Count((InputDescription.ConnListEle x) => connListEntries.Count > 0 && x.Interface == connListEntries[0].Interface) == 0)
                        {
                            // A new description is built from the existing values and assigned
                            // back to the input, instead of changing the old object's fields.
                            InputDescription statistics = new InputDescription(existingStatistics.StartByte, existingStatistics.StartWord, existingStatistics.StartRelais, existingStatistics.connList);

                            if ((int)entry.SelectionType == EntriesManagement.ListConn)
                            {
                                // Flags are OR-ed, so an input reached by both kinds of selection
                                // ends with both SUCCESS and FAILED set. Counts add up: an okay
                                // count of 2 plus a ListConn entry with 3 outputs gives 5.
                                statistics.StartByte = statistics.StartByte | ConnectionState.ConnListCount_SUCCESS;
                                statistics.StartRelais = statistics.StartRelais + entry.Outputs.Count();
                            }
                            else
                            {
                                statistics.StartByte = statistics.StartByte | ConnectionState.ConnListCount_FAILED;
                                statistics.StartWord = statistics.StartWord + entry.Outputs.Count();
                            }

                            statistics.connList.AddRange(connListEntries);
                            welvirelIn.statistics = statistics;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each tuple can add up to two output-only entries. Item3 is the board for the first, with
        /// Item1 as its logic id. Item4 is the board for the second, with Item2 as its logic id. A
        /// zero board skips that half. Both entries use ADD, carry Item5 as the type number and
        /// have no inputs.
        /// </summary>
        private void AddOutputEntries(eDeviceTyp DevType, int nCommRow, int nCommCol, List<ConnectEntry> inputsToChange, List<Tuple<int, int, int, int>> welvirelConnExportList, List<Tuple<int, int, int, int, int>> welvirelCodeExportList, List<OutputElement> backgroundcolors) {
            foreach (Tuple<int, int, int, int, int> item in welvirelCodeExportList) {
                if (item.Item3 != 0) {
                    TKDIMTOut outputMapping = BuildOutput(nCommRow, nCommCol, item.Item3, backgroundcolors, item.Item1, welvirelConnExportList, DevType);
                    ConnectEntry.OutputFunction_e outputFunction = ConnectEntry.OutputFunction_e.ADD;
                    inputsToChange.Add(ConnectEntry.Create(m_globalviewitem.currentTable, outputMapping, null, null, 0, false, outputFunction, false, item.Item5, false, null));
                }
                if (item.Item4 != 0) {
                    TKDIMTOut outputMapping = BuildOutput(nCommRow, nCommCol, item.Item4, backgroundcolors, item.Item2, welvirelConnExportList, DevType);
                    ConnectEntry.OutputFunction_e outputFunction = ConnectEntry.OutputFunction_e.ADD;
                    inputsToChange.Add(ConnectEntry.Create(m_globalviewitem.currentTable, outputMapping, null, null, 0, false, outputFunction, false, item.Item5, false, null));
                }
            }
        }

        /// <summary>
        /// Builds one collective output entry per kept tuple, with input code Item1, board Item2
        /// and logic id Item3. The only tuples skipped have a nonzero Item3 and a zero Item2. For
        /// example, (c, 0, 4) is skipped, while (c, 0, 0) and (c, 7, 4) are kept.
        /// </summary>
        private void AddCollectiveOutputs(eDeviceTyp DevType, int nCommRow, int nCommCol, List<ConnectEntry> inputsToChange, List<Tuple<int, int, int, int>> welvirelConnExportList, List<Tuple<codesEnumWELVIREL, int, int>> welvirelCodeExportList, List<OutputElement> backgroundcolors) {
            foreach (Tuple<codesEnumWELVIREL, int, int> item in welvirelCodeExportList) {
                if (item.Item3 == 0 || item.Item2 != 0) {
                    InputElement inputElement = BuildInputElement(item.Item1, false);
                    TKDIMTOut outputMapping = BuildOutput(nCommRow, nCommCol, item.Item2, backgroundcolors, item.Item3, welvirelConnExportList, DevType);
                    ConnectEntry.OutputFunction_e outputFunction;
                    // Logic ids 3 and 8 give MACRO_ADR. Every other value, including 0, gives ADD.
                    if (item.Item3 == 3 || item.Item3 == 8) {
                        outputFunction = ConnectEntry.OutputFunction_e.MACRO_ADR;
                    } else {
                        outputFunction = ConnectEntry.OutputFunction_e.ADD;
                    }
                    List<ConnectEntry> inputsToChange2 = inputsToChange;
                    LogicTable currentTable = m_globalviewitem.currentTable;
                    List<TKDIMTIn> list = new List<TKDIMTIn>();
                    list.Add(getWELVIRELInputElement(inputElement));
                    List<TKDIMTIn> list2 = list;
                    // These zero locals reach Create as a zero code and type number, and as false
                    // flags through the != 0 comparisons.
                    int nCode = 0;
                    int excludeCodeGenerationConn = 0;
                    ConnectEntry.OutputFunction_e function = outputFunction;
                    int ignoreEmptyResult = 0;
                    int nTypnummer = 0;
                    int isClearFoundStats = 0;
                    ConnectEntry.SammelOutput sammelOutputParameters = new ConnectEntry.SammelOutput();
                    // Every collective filter is switched off except the code filter, so the entry
                    // matches on eMelderCodeVal, which is Item1, alone.
                    sammelOutputParameters.ignoreBereich = true;
                    sammelOutputParameters.ignoreDeviceTyp = true;
                    sammelOutputParameters.ignoreGruppe = true;
                    sammelOutputParameters.ignoreLegende = true;
                    sammelOutputParameters.ignoreMelder = true;
                    sammelOutputParameters.ignoreZentrale = true;
                    sammelOutputParameters.ignoreMelderCode = false;
                    sammelOutputParameters.eMelderCodeVal = item.Item1;
                    inputsToChange2.Add(ConnectEntry.Create(currentTable, outputMapping, list2, null, nCode, excludeCodeGenerationConn != 0, function, ignoreEmptyResult != 0, nTypnummer, isClearFoundStats != 0, sammelOutputParameters));
                }
            }
        }
    
        // Only the connection builders of this file and .8 call it.
        private SYLELIA.System4000.TKDIMTOut BuildOutput(int _bit, int _busid, int _board, List<OutputElement> _outputs, int logicid, List<Tuple<int, int, int, int>> _profile, SYLELIA.System4000.eDeviceTyp _type)
        {
            SYLELIA.System4000.TKDIMTOut output = new SYLELIA.System4000.TKDIMTOut();

            // With a nonzero _bit or a _busid of 5, GetIOBitByProfile resolves the board to an
            // index into the output list. Otherwise the gateway alias or the profile table
            // decides. Every branch overwrites the TKDIMTOut created above.
            if ((_bit != 0) || (_busid == 5))
            {
                int _outbit = GetIOBitByProfile(_board, _outputs);
                output = _outputs[_outbit].QUAVIDEX;
            }
            else
            {
                if (logicid == (int)SYLELIA.System4000.TKDIMTFuncAlias.UPCLANGateway)
                {
                    // For the gateway alias the board number is matched against the output bit;
                    // with no match FirstOrDefault returns null and reading QUAVIDEX throws.
                    output = _outputs.Where(x => x.Bit == _board).FirstOrDefault().QUAVIDEX;
                }
                else
                {
                    // The first profile tuple whose Item4 equals the board supplies the other
                    // values to GetIOBitByProfile, together with the device type.
                    Tuple<int, int, int, int> _tuple = _profile.FirstOrDefault(t => t.Item4 == _board);
                    int _outbit = GetIOBitByProfile(_tuple.Item3, _tuple.Item1, _tuple.Item2, _type, _tuple.Item4);
                    // An index past the end of the list or below 1 falls back to the first output.
                    // With 4 outputs, an index of 4 or 0 selects _outputs[0], while 3 selects
                    // _outputs[3].
                    if (_outbit >= _outputs.Count || _outbit < 1)
                    {
                        output = _outputs[0].QUAVIDEX;
                    }
                    else output = _outputs[_outbit].QUAVIDEX;
                }
            }
            return output;
        }
}
}
