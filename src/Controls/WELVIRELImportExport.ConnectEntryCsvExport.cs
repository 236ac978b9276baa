/*
 * Builds a semicolon-separated export, as a list of text lines, from a list of connect entries.
 * Each entry is first copied and classified as a simple or combined logic connect, and matching
 * input elements are attached to it as inputs. The distinct inputs whose m_WELVIREL_Index is -1
 * are then gathered into InputConnection rows, each holding the outputs of every entry that uses
 * that input. The result is a title line, a header sized to the widest row, and one line per
 * input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using ExcelDataReader;

using System4000;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        /// <summary>
        /// Returns the title line, then the header line, then one line per collected input. The
        /// entries passed in are not changed, because only the copies made by AppendNameToList are
        /// classified.
        /// </summary>
        public List<string> WELVIRELExportConnectEntriesToCSV(List<ConnectEntry> _Entrys)
        {
            List<string> _CSV = new List<string>();
            List<InputConnection> _CSVhelper = new List<InputConnection>();
            List<SYLELIA.System4000.TKDIMTIn> _QUAVIDEX = new List<SYLELIA.System4000.TKDIMTIn>();
            int _InputIndex = 0;
            // Largest number of outputs gathered under one input; it sets how many output columns
            // the header gets.
            int _OutputMax = 0;
            // Its starting value is never read: it is reset to 0 for each input before counting.
            int _OutputCount = 1;

            List<ConnectEntry> _localentrys = new List<ConnectEntry>();
            foreach (ConnectEntry _ce in _Entrys)
                _localentrys.Add(AppendNameToList(_ce, true));

            // Sort the Entrys
            // first Simple Logic connects, they are only Eingang -> Ausgang
            for (_InputIndex = 0; _InputIndex < _localentrys.Count; _InputIndex++)
            {
                if (HasOnlySimpleLogic_Connects(_localentrys[_InputIndex]))
                {
                    _localentrys[_InputIndex].LogicConnect = ConnectEntry.LogicConnect_e.Simple;
                    _localentrys[_InputIndex].OutputFunction = ConnectEntry.OutputFunction_e.NoOutput;

                    _localentrys[_InputIndex].SelectionType = ConnectEntry.SelectionType_e.Function;

                    List<InputElement> _el = new List<InputElement>();
                    // Simple connects take only the input elements found by searching on the
                    // entry's own element name.
                    _el = m_globalviewitem.m_data.SearchInputElements(_localentrys[_InputIndex].m_elementname);

                    // first search direct connect for input functions
                    if (_el.Count() > 0)
                    {
                        for (int _i = 0; _i < _el.Count(); _i++)
                        {
                            _localentrys[_InputIndex].Inputs.Add(_el[_i].Input);
                        }
                    }
                }
            }

            // next combined logic connect, they are only Eingang -> Ausgang
            for (_InputIndex = 0; _InputIndex < _localentrys.Count; _InputIndex++)
            {
                if (HasOnlyCombinedLogic_Connects(_localentrys[_InputIndex]))
                {
                    _localentrys[_InputIndex].LogicConnect = ConnectEntry.LogicConnect_e.Combined_or;
                    _localentrys[_InputIndex].OutputFunction = ConnectEntry.OutputFunction_e.NoOutput;
                    _localentrys[_InputIndex].SelectionType = ConnectEntry.SelectionType_e.Function;

                    List<InputElement> _el = new List<InputElement>();
                    // Combined connects take every input element whose type is not IMTAUSValue, so
                    // each such entry gets the same set of inputs.
                    _el = m_globalviewitem.m_data.m_inputelements.Where(_ioe => _ioe.m_QUAVIDEX_Type != System4000.MenuProcess.OutputElement.OutputElement_Type_e.IMTAUSValue
                        ).ToList();

                    if (_el.Count() > 0)
                    {
                        for (int _i = 0; _i < _el.Count(); _i++)
                        {
                            _localentrys[_InputIndex].Inputs.Add(_el[_i].Input);
                        }
                    }
                }
            }

            // sort the com list
            _QUAVIDEX.AddRange(_localentrys.SelectMany(_ => _.Inputs).Cast<SYLELIA.System4000.TKDIMTIn>());
            // Distinct makes an input shared by several entries produce one row instead of one row
            // per entry.
            _QUAVIDEX = _QUAVIDEX.Distinct().ToList();

            foreach (SYLELIA.System4000.TKDIMTIn _quavidex in _QUAVIDEX)
            {
                // Inputs with any other m_WELVIREL_Index are left out of the export.
                if (_quavidex.m_WELVIREL_Index == -1)
                {
                    _CSVhelper.Add(new InputConnection());
                    // Counting starts at 0 for each input, so the count equals the number of
                    // outputs added for this input.
                    _OutputCount = 0;
                    _CSVhelper.Last().OutputList = new List<OutputElement>();

                    _CSVhelper.Last().Input = _quavidex;

                    // When several entries use the same input, each pass overwrites the row's
                    // logic, function and ID fields, so the last matching entry's values are kept.
                    // The outputs of all matching entries are appended.
                    foreach (var _el in _localentrys.Where(x => x.Inputs.Contains(_quavidex)).ToList())
                    {
                        _CSVhelper.Last().LogicConnect = _el.LogicConnect;
                        _CSVhelper.Last().NumberOfConnections = _el.Inputs.Count;
                        _CSVhelper.Last().OutputFunction = _el.OutputFunction;
                        _CSVhelper.Last().selectiontype = _el.SelectionType;
                        // The ID is the entry's position in the copied list plus 2. For example,
                        // the first entry gets ID 2.
                        _CSVhelper.Last().ID = _localentrys.IndexOf(_el) + 2;

                        foreach (SYLELIA.System4000.TKDIMTOut _out in _el.Outputs)
                        {
                            _CSVhelper.Last().OutputList.Add(new OutputElement(_out));
                            _OutputCount += 1;
                        }
                    }
                    // For example, if one input collects 2 outputs and another collects 3,
                    // _OutputMax ends at 3.
                    if (_OutputCount > _OutputMax)
                    {
                        _OutputMax = _OutputCount;
                    }
                }
            }


            // Every row kept has m_WELVIREL_Index -1, so in practice the rows are ordered by
            // m_SNumber.
            _CSVhelper = _CSVhelper.OrderBy(x => x.Input.m_WELVIREL_Index).ThenBy(y => y.Input.m_SNumber).ToList();


            string _locstr;
            _locstr = Messages.LocStr_Messages[51376];
            _CSV.Add(_locstr);

            // line 1
            _locstr = Messages.LocStr_Messages[51387];

            int _max = _OutputMax;
            // With _OutputMax of 3, the header gets three copies of the per-output column text
            // after its leading columns.
            for (int _i = 0; _i < _max; _i++)
            {
                _locstr = _locstr + Messages.LocStr_Messages[51398];
            }
            _CSV.Add(_locstr);

            // line 2
            _locstr = _locstr + Messages.LocStr_Messages[51409];
            // The separator is taken from the language processor rather than a literal character.
            string _semicolon = Langstring_Processor.P1(Langstring_Processor.Semicolon);

            for (_InputIndex = 0; _InputIndex < _CSVhelper.Count; _InputIndex++)
            {
                string _txt = "";

                // The four leading fields follow the header's leading columns; the output fields
                // come after them.
                _txt = _txt + _CSVhelper[_InputIndex].Input.m_SNumber + _semicolon;
                _txt = _txt + _CSVhelper[_InputIndex].Input.m_Vh + _semicolon;
                _txt = _txt + _CSVhelper[_InputIndex].Input.m_Name + _semicolon;
                _txt = _txt + _CSVhelper[_InputIndex].Input.m_Vh_Type.ToString();

                // A row with fewer outputs than _OutputMax is not padded, so rows can have fewer
                // fields than the header.
                foreach (OutputElement _output in _CSVhelper[_InputIndex].OutputList)
                {
                    if (_output.Output.m_QUAVIDEX_Type == System4000.MenuProcess.OutputElement.OutputElement_Type_e.IMTMELValue)
                    {
                        // IMTMELValue outputs are written as a function name built with the
                        // configured tag name.
                        _txt = _txt + _semicolon + GetFunctionName(_output, m_globalviewitem.m_data.m_settings.m_tagname);
                    }
                    else
                    {
                        // Other outputs are written as type name, WELVIREL name and QUAVIDEX name, joined by
                        // the same localized text.
                        string[] _tabl = new string[7];
                        _tabl[0] = _txt;
                        _tabl[1] = _semicolon;
                        _tabl[2] = Global.GetQUAVIDEXTypeName(_output.Output.m_QUAVIDEX_Type, true);

                        _tabl[3] = Messages.LocStr_Messages[51462];
                        _tabl[4] = _output.Output.m_WELVIREL_Name;

                        _tabl[5] = Messages.LocStr_Messages[51462];
                        _tabl[6] = _output.Output.m_QUAVIDEX_Name;

                        _txt = string.Concat(_tabl);

                    }
                }

                _locstr = _locstr + _txt + Messages.LocStr_Messages[51409];
                // Only the row text is returned, while _locstr also collects every row for the
                // debug output.
                _CSV.Add(_txt);
            }

            System.Diagnostics.Debug.WriteLine(_locstr);
            // The returned list holds the title line, the header line and one line per row in the
            // sorted order.
            return _CSV;
        }
    }
}
