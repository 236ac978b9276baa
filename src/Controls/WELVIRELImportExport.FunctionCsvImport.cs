/*
 * Reads a CSV file the user picks and turns each row into an input, output, logic function, alias
 * or interrupt element, chosen by the row's category column. It then hands all collected lists to
 * ApplyImport in one call. Rows are processed in file order, and that order matters: each logic
 * row is built against the inputs, outputs, interrupts, global variables and alias connections
 * read before it. Inputs, outputs and logic functions also track the last number seen, so that a
 * jump of one fixed size is filled with blank placeholder elements. Aliases from AL and
 * WELVIRELLogic123 rows share one list and one numbering.
 */
using SYLELIA.System4000;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        /// <summary>
        /// _tableindex is stored on every alias created from AL and WELVIRELLogic123 rows. If the
        /// dialog is cancelled or closed, the method returns without reading or applying anything.
        /// </summary>
        public void WELVIRELImportFunctionFromCSV(eTableIndexMacro _tableindex)
        {
            // The initial value is never read, because the file is opened only inside the branch
            // that first assigns the chosen path.
            string text = "INIT";
            var openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Filter = "CSV files (*.csv)|*.csv";

            // ShowDialog returns a nullable bool, so comparing with true treats both false and
            // null as a cancel.
            bool? result = openFileDialog.ShowDialog();
            if (result == true)
            {
                // Only the first selected name is used, and the dialog is not set to allow several
                // files.
                text = openFileDialog.FileNames[0];
                List<OutputElement> list_out = new List<OutputElement>();
                List<InputElement> list_in = new List<InputElement>();
                List<InterruptElement> list_int = new List<InterruptElement>();        
                List<GlobVarElement> list_glob = new List<GlobVarElement>();
                LogicElement new_logic = WelviRelFunces.CreateWELVIRELFunction(new TKDIMTLogic());
                InputElement new_in = WelviRelFunces.CreateWELVIRELInput(new TKDIMTIn());
                OutputElement new_out = WelviRelFunces.CreateWELVIRELOutput(new TKDIMTOut());
                TKDIMTIn tkdin = new TKDIMTIn();
                TKDIMTOut tkdout = new TKDIMTOut();
                TKDIMTLogic tkdlog = new TKDIMTLogic();
                // These counters start at 0 and hold the most recent pin, output number and label
                // seen. They drive the placeholder filling in the DA, DO and WELVIRELLogic cases.
                int last_logicnr = 0;
                int last_inputnr = 0;
                int last_outputnr = 0;
                int interfaceindex;

                // welvirelLogicSave collects both placeholder and real logic functions in file
                // order. It also serves as the list of earlier functions handed to
                // WelviRelFuncCreation.
                ObservableCollection<LogicElement> welvirelLogicSave = new ObservableCollection<LogicElement>();
                ObservableCollection<LogicElement> welvirelLogicSave2 = new ObservableCollection<LogicElement>();
                // list_fa holds every alias from AL and WELVIRELLogic123 rows, while list_mem,
                // list_con, list_v123 and list_lfunc are views rebuilt from it.
                List<TKDIMTFuncAlias> list_fa = new List<TKDIMTFuncAlias>();
                TKDIMTFuncAlias tmp_fa = new TKDIMTFuncAlias();
                List<TKDIMTFuncAlias> list_v123 = new List<TKDIMTFuncAlias>();
                List<GlobVarElement> list_lfunc = new List<GlobVarElement>();
                List<TKDIMTFuncAlias> list_mem = new List<TKDIMTFuncAlias>();
                List<FuncAliasNameConnect> list_con = new List<FuncAliasNameConnect>();

                // The reader is disposed when the loop ends, before ApplyImport runs. An exception
                // thrown by any row leaves the method before ApplyImport, so none of the rows read
                // so far are applied here.
                using (StreamReader sr = new StreamReader(text))
                while (!sr.EndOfStream)
                {
                    // A new CsvRecord is made for each line, so nothing carries over between rows;
                    // its index properties give the column of each value.
                    CsvRecord r = new CsvRecord();
                    // The same split array is stored in r.Names and read here through the record's
                    // column indexes.
                    string[] InputLine = r.Names = sr.ReadLine().Split(r.separators);
                    // Rows whose category matches none of the cases are skipped.
                    switch (InputLine[r.CategeoryIndex])
                    {
                        case "AL":
                            tmp_fa = new TKDIMTFuncAlias();
                            tmp_fa.Name = InputLine[r.FuncAliasIndex];
                            tmp_fa.err = InputLine[r.FaultIndex];
                            // Alias numbers come from list_fa.Count, which is shared with the
                            // "WELVIRELLogic123" rows. Both kinds of row make one numbering sequence in
                            // file order, starting at 0.
                            tmp_fa.number = list_fa.Count.ToString();
                            tmp_fa.tableindex = (eTableIndexMacro)_tableindex;
                            list_fa.Add(tmp_fa);
                            // Both views are rebuilt from the whole of list_fa on every AL row, so
                            // they also pick up earlier WELVIRELLogic123 aliases that pass
                            // IsFuncAliasKindA. A logic row sees only the connections built by the
                            // last AL row before it.
                            list_mem = list_fa.Where(DelegateCache.Instance.IsFuncAliasKindA).ToList();
                            list_con = list_mem.Select(DelegateCache.Instance.GetFuncAliasConnect).ToList();
                            break;
                        case "DA":
                            // Placeholders are inserted only when the pin is exactly 20 above the
                            // previous one; any other gap is left as is. Example: with no input
                            // row before, pin 20 gives blank inputs for pins 0, 2, 4 through 18;
                            // after pin 20, pin 40 gives blank inputs for pins 22 through 38.
                            if (Convert.ToInt32(InputLine[r.PinIndex]) - last_inputnr == 20)
                            {
                                // With no inputs yet, the loop starts at last_inputnr itself (0),
                                // since nothing exists there. Otherwise it starts one step of 2
                                // past the last real pin, so that pin is not repeated.
                                for (int q = list_in.Count == 0 ? last_inputnr : last_inputnr + 2; q < Convert.ToInt32(InputLine[r.PinIndex]); q = q + 2)
                                {
                                    // Placeholder inputs have empty label, name and addresses,
                                    // code E, type D_50 and interface E24; only the pin differs
                                    // between them.
                                    tkdin = new TKDIMTIn();
                                    tkdin.Devicelabel = "";
                                    tkdin.Code = codesEnumWELVIREL.E;
                                    tkdin.Name = "";
                                    tkdin.Type = DeviceType.D_50;
                                    tkdin.DeviceName = "DA";
                                    tkdin.Address = "";
                                    tkdin.BitAddress = "";
                                    tkdin.Interface = eInterface.E24;
                                    tkdin.Pin = q.ToString();
                                    new_in = WelviRelFunces.CreateWELVIRELInput(tkdin);
                                    list_in.Add(new_in);
                                }
                            }
                            // last_inputnr is updated on every DA row, whether or not placeholders
                            // were added.
                            last_inputnr = Convert.ToInt32(InputLine[r.PinIndex]);
                            tkdin = new TKDIMTIn();
                            tkdin.Devicelabel = InputLine[r.DevicelabelIndex];
                            // Enum.Parse ignores case here and throws on a name the enum does not
                            // define, which ends the whole import.
                            tkdin.Code = (codesEnumWELVIREL)Enum.Parse(typeof(codesEnumWELVIREL), InputLine[r.InputCodeIndex], true);
                            tkdin.Name = InputLine[r.InputNameIndex];
                            tkdin.Type = (DeviceType)Enum.Parse(typeof(DeviceType), InputLine[r.DeviceTypeIndex], true);
                            tkdin.DeviceName = InputLine[r.DeviceNameIndex];
                            tkdin.Address = InputLine[r.ByteAddressIndex];
                            tkdin.BitAddress = InputLine[r.BitAdressIndex];
                            // The interface column is turned into an index through the logic
                            // table's interface dictionary, with true passed here where the DO
                            // case passes false. That index is then mapped to the interface value.
                            interfaceindex = GetInterfaceIndex(InputLine[r.InterfaceIndex], m_globalviewitem.LogicTableControl.m_interfaceDict, true, 0);
                            tkdin.Interface = m_globalviewitem.GetInterface(interfaceindex);
                            // The pin goes through int and back, so a value such as 007 is stored
                            // as 7, the same form as the placeholder pins.
                            tkdin.Pin = Convert.ToInt32(InputLine[r.PinIndex]).ToString();
                            new_in = WelviRelFunces.CreateWELVIRELInput(tkdin);
                            list_in.Add(new_in);
                            break;
                        case "DO":
                            // Outputs are filled one number at a time, and only a jump of exactly
                            // 6 adds placeholders. Example: last 0 and number 6 gives placeholders
                            // 1 through 5; after 6, number 12 gives 7 through 11. Any other gap
                            // adds nothing.
                            if (Convert.ToInt32(InputLine[r.OutputNumberIndex]) - last_outputnr == 6)
                            {
                                for (int w = last_outputnr; w < Convert.ToInt32(InputLine[r.OutputNumberIndex]) - 1; w = w + 1)
                                {
                                    // Placeholder outputs use interface A16, flags NORMAL, device
                                    // name DA, and an empty label and address.
                                    tkdout = new TKDIMTOut();
                                    tkdout.Number = (w + 1).ToString();
                                    tkdout.Interface = eInterface.A16;
                                    tkdout.Devicelabel = "";
                                    tkdout.DeviceName = "DA";
                                    tkdout.Address = "";
                                    tkdout.Flags = eOutFlags.NORMAL;
                                    new_out = WelviRelFunces.CreateWELVIRELOutput(tkdout);
                                    list_out.Add(new_out);
                                }
                            }
                            last_outputnr = Convert.ToInt32(InputLine[r.OutputNumberIndex]);
                            tkdout = new TKDIMTOut();
                            // Unlike the input pin, the output number is stored exactly as written
                            // in the file, not passed through int.
                            tkdout.Number = InputLine[r.OutputNumberIndex];
                            interfaceindex = GetInterfaceIndex(InputLine[r.InterfaceIndex], m_globalviewitem.LogicTableControl.m_interfaceDict, false, 0);
                            tkdout.Interface = m_globalviewitem.GetInterface(interfaceindex);
                            tkdout.Devicelabel = InputLine[r.DevicelabelIndex];
                            tkdout.DeviceName = InputLine[r.DeviceNameIndex];
                            tkdout.Address = InputLine[r.OutputPta2Index];
                            tkdout.Flags = (eOutFlags)Enum.Parse(typeof(eOutFlags), InputLine[r.OutputFlagsIndex], true);
                            new_out = WelviRelFunces.CreateWELVIRELOutput(tkdout);
                            list_out.Add(new_out);
                            break;
                        case "WELVIRELLogic":
                            // Logic labels step by 2, and only a jump of exactly 20 adds
                            // placeholder functions at the odd labels in between. Example: last 0
                            // and label 20 gives labels 1, 3 through 19; after 20, label 40 gives
                            // 21 through 39.
                            if (Convert.ToInt32(InputLine[r.LabelIndex]) - last_logicnr == 20)
                            {
                                for (int i = last_logicnr; i < Convert.ToInt32(InputLine[r.LabelIndex]) - 1; i = i + 2)
                                {
                                    // Placeholders get the default function .DOp1 1 and blank
                                    // fields. They go straight into welvirelLogicSave without
                                    // passing through WelviRelFuncCreation.
                                    tkdlog = new TKDIMTLogic();
                                    tkdlog.Label = (i + 1).ToString();
                                    tkdlog.Func = ".DOp1 1";
                                    tkdlog.TaskCircleTime = "";
                                    tkdlog.Standin_param.ActAddress = "";
                                    tkdlog.Standin_param.DecimalPoint = "";
                                    tkdlog.Feedback_param.Address = "";
                                    tkdlog.DP_param.Address = "";
                                    tkdlog.DP_param.Mframe = "";
                                    tkdlog.ActValue_param.Mframe = "";
                                    tkdlog.Intermediate_param.Address = "";
                                    tkdlog.Intermediate_param.Mframe = "";
                                    tkdlog.Energ_param.Address = "";
                                    tkdlog.Energ_param.Mframe = "";
                                    tkdlog.Comm = "";
                                    tkdlog.Err = "";
                                    tkdlog.Tcyc = "";
                                    tkdlog.InLink = "";
                                    tkdlog.Description = "";
                                    new_logic = WelviRelFunces.CreateWELVIRELFunction(tkdlog);
                                    welvirelLogicSave.Add(new_logic);
                                }
                            }
                            last_logicnr = Convert.ToInt32(InputLine[r.LabelIndex]);
                            tkdlog = new TKDIMTLogic();
                            tkdlog.Label = InputLine[r.LabelIndex];
                            // The function is looked up in the device description list with the
                            // record's MatchesFunctionName predicate, and the first match wins.
                            DeviceDescription.FunctionDescription funcdesc = LogicTable.m_devdes.ListOfFunctions.Where(r.MatchesFunctionName).FirstOrDefault();
                            if (funcdesc == null)
                            {
                                // An unknown function name falls back to the same default the
                                // placeholders use, so the row is still imported.
                                tkdlog.Func = ".DOp1 1";
                            }
                            else
                            {
                                // Func holds the matched description's ID as text, not the name
                                // from the file.
                                tkdlog.Func = funcdesc.ID.ToString();
                            }
                            tkdlog.TaskCircleTime = InputLine[r.TaskCircleTimeIndex];
                            tkdlog.Standin_param.ActAddress = InputLine[r.StandinActAddressIndex];
                            tkdlog.Standin_param.DecimalPoint = InputLine[r.StandinDecimalPointIndex];
                            tkdlog.Feedback_param.Address = InputLine[r.FeedbackAddressIndex];
                            tkdlog.DP_param.Address = InputLine[r.DPAddressIndex];
                            tkdlog.DP_param.Mframe = InputLine[r.DPMframeIndex];
                            tkdlog.ActValue_param.Mframe = InputLine[r.ActValueMframeIndex];
                            tkdlog.Intermediate_param.Address = InputLine[r.IntermediateAddressIndex];
                            tkdlog.Intermediate_param.Mframe = InputLine[r.IntermediateMframeIndex];
                            tkdlog.Energ_param.Address = InputLine[r.EnergAddressIndex];
                            tkdlog.Energ_param.Mframe = InputLine[r.EnergMframeIndex];
                            tkdlog.Comm = InputLine[r.CommIndex];
                            tkdlog.Err = InputLine[r.ErrIndex];
                            tkdlog.Tcyc = InputLine[r.TcycIndex];
                            tkdlog.InLink = InputLine[r.InLinkIndex];
                            tkdlog.Description = InputLine[r.DescriptionIndex];
                            new_logic = WelviRelFunces.CreateWELVIRELFunction(tkdlog);
                            // Each list passed here holds only the rows read so far. Inputs,
                            // outputs, interrupts, global variables or alias connections that
                            // appear later in the file are not visible to this function.
                            WelviRelFunces.WelviRelFuncCreation(new_logic, welvirelLogicSave, list_out, list_in, list_int, list_glob, null, null, list_con);
                            // The function is added after WelviRelFuncCreation, so the call sees only
                            // the functions before it in welvirelLogicSave, not this one.
                            welvirelLogicSave.Add(new_logic);
                            break;
                        case "WELVIRELLogic123":
                            tmp_fa = new TKDIMTFuncAlias();
                            tmp_fa.Name = InputLine[r.FuncAliasIndex];
                            tmp_fa.err = InputLine[r.FaultIndex];
                            // This uses the same count as AL rows, so an alias's number is always
                            // its position in list_fa.
                            tmp_fa.number = list_fa.Count.ToString();
                            tmp_fa.tableindex = (eTableIndexMacro)_tableindex;
                            list_fa.Add(tmp_fa);
                            // Rebuilt from all of list_fa each time, so it also includes earlier
                            // AL aliases that pass IsFuncAliasKindB.
                            list_v123 = new List<TKDIMTFuncAlias>(list_fa.Where(DelegateCache.Instance.IsFuncAliasKindB).ToList());
                            list_lfunc = list_v123.Select(DelegateCache.Instance.GetFuncAliasGlobalVariable).ToList();
                            // list_glob is replaced with a new list rather than appended to, so it
                            // reflects every KindB alias read so far. It stays empty until the
                            // first WELVIRELLogic123 row.
                            list_glob = list_lfunc;
                            break;
                        case "INTF":
                            TKDIMTInterrupt tkdint = new TKDIMTInterrupt();
                            // Interrupts are numbered by their position in list_int, giving 0, 1,
                            // 2 and so on in file order.
                            tkdint.Number = list_int.Count.ToString();
                            tkdint.LogicType = (eInterruptType)Enum.Parse(typeof(eInterruptType), InputLine[r.InterruptLogictypeIndex], true);
                            tkdint.St_Con = InputLine[r.InterruptStateIndex];
                            tkdint.Operation = InputLine[r.InterruptOperationIndex];
                            tkdint.Value = InputLine[r.InterruptValueIndex];
                            tkdint.TaskCircle = InputLine[r.InterruptTaskCircleIndex];
                            tkdint.Cons_sourc = InputLine[r.InterruptSourceIndex];
                            tkdint.Cons_dest = InputLine[r.InterruptDestinationIndex];
                            tkdint.Message = InputLine[r.InterruptMessageIndex];
                            tkdint.Command = InputLine[r.InterruptCommandIndex];
                            InterruptElement new_int = WelviRelFunces.CreateWELVIRELInterrupt(tkdint);
                            list_int.Add(new_int);
                            break;
                    }
                }
                // welvirelLogicSave2 is still empty here. Nothing in this method adds to it.
                ApplyImport(list_out, list_in, list_int, list_glob, welvirelLogicSave, welvirelLogicSave2, list_fa);
            }
        }
    }
}
