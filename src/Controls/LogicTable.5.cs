using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLELIA.System4000;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// Builds one connection entry per pairing of outputs with inputs and, unless woMSGBox is
        /// set, asks the user to confirm before the hierarchy view is updated. It returns the
        /// accepted entries, or an empty list when nothing could be paired or the user declines.
        /// </summary>
        public List<ConnectEntry> CombineInAndOutsAutomatic(List<TKDIMTIn> _inList, List<TKDIMTOut> _outList, bool _fillseperate, bool _isOutputbased, int _inkrementValue, bool _reverseOrder, bool woMSGBox)
        {

            ConnectEntry s;
            List<ConnectEntry> l_returnValue = new List<ConnectEntry>();
            List<TKDIMTIn> l_doorTriggerInputs = new List<TKDIMTIn>();
            List<TKDIMTIn> l_doorProtectionInputs = new List<TKDIMTIn>();
            List<TKDIMTIn> l_fireAlarmInputs = new List<TKDIMTIn>();
            List<TKDIMTIn> l_applierInputs = new List<TKDIMTIn>();
            List<TKDIMTIn> l_emergencyLockingInputs = new List<TKDIMTIn>();
            List<TKDIMTIn> l_electronicPlatformInputs = new List<TKDIMTIn>();
            string l_message = "";
            int i;
            if (_fillseperate)
            {
                if (_outList.Count == _inList.Count)
                {
                    for (i = 0; i < _outList.Count; i = i + 1)
                    {
                        if (_reverseOrder)
                        {
                            // Outputs run forward while inputs run backwards. With 3 pairs, output
                            // 0 gets input 2, output 1 gets input 1 and output 2 gets input 0.
                            l_returnValue.Add(new ConnectEntry(this, _outList[i], _inList, _inList[_inList.Count - i - 1], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                        }
                        else
                        {
                            l_returnValue.Add(new ConnectEntry(this, _outList[i], _inList, _inList[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                        }
                    }
                    // The message text depends only on the direction, because every input is used
                    // exactly once when the counts are equal.
                    if (_reverseOrder)
                    {
                        l_message = ResStrings.Val_Text(ResStrings.AutomaticReachedTheEndofInputTable());
                    }
                    else
                    {
                        l_message = ResStrings.Val_Text(ResStrings.AutomaticReachedTheStartofInputTable());
                    }
                }
                else
                {
                    // With a single selected input and several outputs, one input per output is
                    // produced. The first output reuses the selected input and each further output
                    // gets a new input numbered on from it.
                    if (_inList.Count == 1 && _outList.Count > 1)
                    {
                        for (i = 0; i < _outList.Count; i = i + 1)
                        {
                            s = new ConnectEntry();
                            TKDIMTIn entry = new TKDIMTIn();
                            // fixHeader only reaches the newly built inputs. For i == 0 the
                            // variable is repointed at the selected input, so this header is never
                            // used there.
                            entry.Header = fixHeader;
                            {
                                // withBlock keeps pointing at the new object even after entry is
                                // reassigned at i == 0. That is harmless because withBlock is
                                // written only in the i > 0 branch, where both names refer to the
                                // same object.
                                var withBlock = entry;
                                if (i == 0)
                                {
                                    entry = _inList[0];
                                }
                                else
                                {
                                    // _inkrementValue picks which field is counted up: 0 line
                                    // number, 1 alias, 2 remark, 3 tag. Any other value copies all
                                    // four fields unchanged, so the new inputs share the first
                                    // input's line number.
                                    switch (_inkrementValue)
                                    {
                                        case 0:
                                            {
                                                // The numeric part of the chosen field must convert
                                                // to an integer, otherwise Convert.ToInt32 throws.
                                                // For example, a source line number of 10 and i = 3
                                                // give line number 13.
                                                var lineNumber = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].LineNumber)) + i;
                                                withBlock.Remark = _inList[0].Remark;
                                                withBlock.Alias = _inList[0].Alias;
                                                withBlock.LineNumber = lineNumber.ToString();
                                                withBlock.Tag = _inList[0].Tag;
                                                break;
                                            }

                                        case 1:
                                            {
                                                var lineNumber = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].Alias)) + i;
                                                withBlock.Remark = _inList[0].Remark;
                                                withBlock.Alias = lineNumber.ToString();
                                                withBlock.LineNumber = _inList[0].LineNumber;
                                                withBlock.Tag = _inList[0].Tag;
                                                break;
                                            }

                                        case 2:
                                            {
                                                var lineNumber = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].Remark)) + i;
                                                withBlock.Remark = lineNumber.ToString();
                                                withBlock.Alias = _inList[0].Alias;
                                                withBlock.LineNumber = _inList[0].LineNumber;
                                                withBlock.Tag = _inList[0].Tag;
                                                break;
                                            }

                                        case 3:
                                            {
                                                var lineNumber = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].Tag)) + i;
                                                withBlock.Remark = _inList[0].Remark;
                                                withBlock.Alias = _inList[0].Alias;
                                                withBlock.LineNumber = _inList[0].LineNumber;
                                                withBlock.Tag = lineNumber.ToString();
                                                break;
                                            }

                                        default:
                                            {
                                                withBlock.Remark = _inList[0].Remark;
                                                withBlock.Alias = _inList[0].Alias;
                                                withBlock.LineNumber = _inList[0].LineNumber;
                                                withBlock.Tag = _inList[0].Tag;
                                                break;
                                            }
                                    }

                                    // These fields, including the parameter data that the
                                    // attribute grouping later compares, are taken over from the
                                    // selected input for every generated input.
                                    withBlock.Bus = _inList[0].Bus;
                                    withBlock.ExtraNumberPart = _inList[0].ExtraNumberPart;
                                    withBlock.m_input_parameter_data_json = _inList[0].m_input_parameter_data_json;
                                    withBlock.ExtraAlias = _inList[0].ExtraAlias;
                                    withBlock.Description = _inList[0].Description;
                                }

                                // The entry holds the Input of the global view item looked up by
                                // the input's name, not the local object itself.
                                var element = Itm_SystemGlobalViewItem(entry.Name, "", false);
                                s.Inputs.Add(element.Input);
                                if (_isOutputbased)
                                {
                                    s.SelectionType = ConnectEntry.SelectionType_e.selectionOutputBased;
                                }
                                else
                                {
                                    s.SelectionType = ConnectEntry.SelectionType_e.selectionInputBased;
                                }

                                // In reverse order the outputs are walked from the end, so the
                                // input numbered on by i goes to output Count - 1 - i.
                                if (_reverseOrder)
                                {
                                    s.Outputs.Add(_outList[_outList.Count - i - 1]);
                                }
                                else
                                {
                                    s.Outputs.Add(_outList[i]);
                                }

                                l_returnValue.Add(s);
                            }
                        }

                        // i is reused here to hold the first number beyond the generated range,
                        // and index holds the starting number.
                        i = 0;
                        int index = 0;
                        string messageIncremental = "";
                        // This must use the same field selection as the numbering switch above, so
                        // that the message reports the range that was actually generated.
                        switch (_inkrementValue)
                        {
                            case 0:
                                {
                                    i = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].LineNumber)) + _outList.Count;
                                    index = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].LineNumber));
                                    messageIncremental = ResStrings.Val_LineNumber();
                                    break;
                                }

                            case 1:
                                {
                                    i = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].Alias)) + _outList.Count;
                                    index = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].Alias));
                                    messageIncremental = ResStrings.Val_Alias();
                                    break;
                                }

                            case 2:
                                {
                                    i = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].Remark)) + _outList.Count;
                                    index = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].Remark));
                                    messageIncremental = ResStrings.Val_Remark();
                                    break;
                                }

                            case 3:
                                {
                                    i = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].Tag)) + _outList.Count;
                                    index = Convert.ToInt32(Cfg.Val_NumberPart(_inList[0].Tag));
                                    messageIncremental = ResStrings.Val_Tag();
                                    break;
                                }
                        }

                        var rsValue = ResStrings.L3TableIsGettingCutOFFat();
                        object[] rsArray = new object[4];
                        rsArray[0] = _outList.Count;
                        rsArray[1] = messageIncremental;
                        rsArray[2] = index;
                        // This is the last number generated. Starting at 5 with 4 outputs creates
                        // 5, 6, 7 and 8, so the message shows 5 to 8.
                        rsArray[3] = i - 1;
                        l_message = ResStrings.Val_Text(rsValue, rsArray);
                    }
                    else if (_inList.Count <= 0 || _outList.Count == 0)
                    {
                        // When the input list is empty, each output gets an entry with no input.
                        // When the output list is empty, this adds nothing and control reaches the
                        // "nothing can be connected" dialog further down.
                        foreach (var outMember in _outList)
                            l_returnValue.Add(new ConnectEntry(this, outMember, _inList, null, 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                        l_message = ResStrings.Val_Text(ResStrings.No_III_or_Output_available());
                    }
                    else
                    {
                        // Builds six lists of inputs that are distinct by one attribute set each.
                        // An input is added to a list only when no earlier input in that list has
                        // equal values for those keys, so the first occurrence wins and the
                        // selection order is kept.
                        foreach (var inMember in _inList)
                        {
                            TKDIMTIn inputItem = inMember;
                            // Fire alarm inputs are distinct by hazard-signalling value together
                            // with zone group. Door protection uses zone group plus lock type, and
                            // door trigger uses lock type plus trigger type.
                            var fireAlarmMatches = l_fireAlarmInputs.Where((x) =>
                            {
                                return string.Equals(x.m_input_parameter_data_json.TKIDDIMK_Gefahrenmelden, inputItem.m_input_parameter_data_json.TKIDDIMK_Gefahrenmelden) && string.Equals(x.m_input_parameter_data_json.TKIDDIMK_ZONEGROUP, inputItem.m_input_parameter_data_json.TKIDDIMK_ZONEGROUP);
                            }).ToList();
                            var applierMatches = l_applierInputs.Where((x) =>
                            {
                                return string.Equals(x.m_input_parameter_data_json.TKIDDIMK_APPLIER, inputItem.m_input_parameter_data_json.TKIDDIMK_APPLIER);
                            }).ToList();
                            var emergencyLockingMatches = l_emergencyLockingInputs.Where((x) =>
                            {
                                return string.Equals(x.m_input_parameter_data_json.TKIDDIMK_EmergencyLocking, inputItem.m_input_parameter_data_json.TKIDDIMK_EmergencyLocking);
                            }).ToList();
                            var doorProtectionMatches = l_doorProtectionInputs.Where((x) =>
                            {
                                return string.Equals(x.m_input_parameter_data_json.TKIDDIMK_ZONEGROUP, inputItem.m_input_parameter_data_json.TKIDDIMK_ZONEGROUP) && string.Equals(x.m_input_parameter_data_json.TKIDDIMK_DOORGUARDLOCKTYPE, inputItem.m_input_parameter_data_json.TKIDDIMK_DOORGUARDLOCKTYPE);
                            }).ToList();
                            var electronicPlatformMatches = l_electronicPlatformInputs.Where((x) =>
                            {
                                return string.Equals(x.m_input_parameter_data_json.TKIDDIMK_ELECTRONICPLATFORM, inputItem.m_input_parameter_data_json.TKIDDIMK_ELECTRONICPLATFORM);
                            }).ToList();
                            var doorTriggerMatches = l_doorTriggerInputs.Where((x) =>
                            {
                                return string.Equals(x.m_input_parameter_data_json.TKIDDIMK_DOORGUARDLOCKTYPE, inputItem.m_input_parameter_data_json.TKIDDIMK_DOORGUARDLOCKTYPE) && string.Equals(x.m_input_parameter_data_json.TKIDDIMK_GUARDDOORTRIGGERTYPE, inputItem.m_input_parameter_data_json.TKIDDIMK_GUARDDOORTRIGGERTYPE);
                            }).ToList();
                            // Each list decides independently, so one input can be the
                            // representative in several lists.
                            if (doorTriggerMatches.Count == 0)
                            {
                                l_doorTriggerInputs.Add(inputItem);
                            }

                            if (fireAlarmMatches.Count == 0)
                            {
                                l_fireAlarmInputs.Add(inputItem);
                            }

                            if (applierMatches.Count == 0)
                            {
                                l_applierInputs.Add(inputItem);
                            }

                            if (emergencyLockingMatches.Count == 0)
                            {
                                l_emergencyLockingInputs.Add(inputItem);
                            }

                            if (doorProtectionMatches.Count == 0)
                            {
                                l_doorProtectionInputs.Add(inputItem);
                            }

                            if (electronicPlatformMatches.Count == 0)
                            {
                                l_electronicPlatformInputs.Add(inputItem);
                            }
                        }

                        // The first list whose size equals the output count is used, checked in
                        // this order: door trigger, door protection, fire alarm, applier,
                        // emergency locking, electronic platform. For example, 3 outputs and
                        // inputs with trigger types A, A, B, C give 3 door-trigger
                        // representatives, and that list is used.
                        if (_outList.Count == l_doorTriggerInputs.Count)
                        {
                            for (i = 0; i < _outList.Count; i = i + 1)
                            {
                                // Here the outputs are reversed while the grouped inputs keep
                                // their selection order, which is the opposite of the one-to-one
                                // branch.
                                if (_reverseOrder)
                                {
                                    l_returnValue.Add(new ConnectEntry(this, _outList[_outList.Count - i - 1], _inList, l_doorTriggerInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                }
                                else
                                {
                                    l_returnValue.Add(new ConnectEntry(this, _outList[i], _inList, l_doorTriggerInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                }
                            }

                            l_message = ResStrings.Val_Text(ResStrings.DoorTriggerSortingSuccessfull(), _outList.Count);
                        }
                        else
                        {
                            if (_outList.Count == l_doorProtectionInputs.Count)
                            {
                                for (i = 0; i < _outList.Count; i = i + 1)
                                {
                                    if (_reverseOrder)
                                    {
                                        l_returnValue.Add(new ConnectEntry(this, _outList[_outList.Count - i - 1], _inList, l_doorProtectionInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                    }
                                    else
                                    {
                                        l_returnValue.Add(new ConnectEntry(this, _outList[i], _inList, l_doorProtectionInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                    }
                                }

                                l_message = ResStrings.Val_Text(ResStrings.DoorProtectionSortingSuccessfull(), _outList.Count);
                            }
                            else
                            {
                                if (_outList.Count == l_fireAlarmInputs.Count)
                                {
                                    for (i = 0; i < _outList.Count; i = i + 1)
                                    {
                                        if (_reverseOrder)
                                        {
                                            l_returnValue.Add(new ConnectEntry(this, _outList[_outList.Count - i - 1], _inList, l_fireAlarmInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                        }
                                        else
                                        {
                                            l_returnValue.Add(new ConnectEntry(this, _outList[i], _inList, l_fireAlarmInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                        }
                                    }

                                    l_message = ResStrings.Val_Text(ResStrings.FireAlarmSortingSuccessfull(), _outList.Count);
                                }
                                else
                                {
                                    if (_outList.Count == l_applierInputs.Count)
                                    {
                                        for (i = 0; i < _outList.Count; i = i + 1)
                                        {
                                            if (_reverseOrder)
                                            {
                                                l_returnValue.Add(new ConnectEntry(this, _outList[_outList.Count - i - 1], _inList, l_applierInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                            }
                                            else
                                            {
                                                l_returnValue.Add(new ConnectEntry(this, _outList[i], _inList, l_applierInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                            }
                                        }

                                        l_message = ResStrings.Val_Text(ResStrings.ApplierSortingSuccessfull(), _outList.Count);
                                    }
                                    else
                                    {
                                        if (_outList.Count == l_emergencyLockingInputs.Count)
                                        {
                                            for (i = 0; i < _outList.Count; i = i + 1)
                                            {
                                                if (_reverseOrder)
                                                {
                                                    l_returnValue.Add(new ConnectEntry(this, _outList[_outList.Count - i - 1], _inList, l_emergencyLockingInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                                }
                                                else
                                                {
                                                    l_returnValue.Add(new ConnectEntry(this, _outList[i], _inList, l_emergencyLockingInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                                }
                                            }

                                            l_message = ResStrings.Val_Text(ResStrings.EmergencyLockingSortingSuccessfull(), _outList.Count);
                                        }
                                        else
                                        {
                                            // If no list size matches the output count, no entries
                                            // are produced and the "nothing can be connected"
                                            // dialog is shown.
                                            if (_outList.Count == l_electronicPlatformInputs.Count)
                                            {
                                                for (i = 0; i < _outList.Count; i = i + 1)
                                                {
                                                    if (_reverseOrder)
                                                    {
                                                        l_returnValue.Add(new ConnectEntry(this, _outList[_outList.Count - i - 1], _inList, l_electronicPlatformInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                                    }
                                                    else
                                                    {
                                                        l_returnValue.Add(new ConnectEntry(this, _outList[i], _inList, l_electronicPlatformInputs[i], 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                                                    }
                                                }

                                                l_message = ResStrings.Val_Text(ResStrings.ElectronicPlatformSortingSuccessfull(), _outList.Count);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Without separate filling, no one-to-one pairing is made. Output based gives one
                // entry per output that carries the whole input list, with no single input chosen.
                if (_isOutputbased)
                {
                    foreach (var item in _outList)
                    {
                        l_returnValue.Add(new ConnectEntry(this, item, _inList, null, 0, _isOutputbased, ConnectEntry.OutputFunction_e.outputfunctionstandard, false, 0, false, null));
                    }

                    l_message = ResStrings.Val_Text(ResStrings.HierarchysFilledOutputBased(), _inList.Count, _outList.Count);
                }
                else
                {
                    // Input based gives one entry per input, and each entry lists every output.
                    foreach (var inMember in _inList)
                    {
                        s = new ConnectEntry();
                        foreach (var item in _outList)
                            s.Outputs.Add(item);
                        s.SelectionType = ConnectEntry.SelectionType_e.selectionInputBased;
                        s.Inputs.Add(inMember);
                        l_returnValue.Add(s);
                    }

                    l_message = ResStrings.Val_Text(ResStrings.HierarchysFilledbutnotallIOParcel(), _outList.Count);
                }
            }

            if (l_returnValue.Count > 0)
            {
                // Defaulting to yes makes the silent mode behave like a confirmed dialog.
                System4000.MessageBoxSystem4000.ResultValue_Enum l_clickedButtonMessage = System4000.MessageBoxSystem4000.ResultValue_Enum.YES;
                if (!woMSGBox)
                {
                    var l_newMessage = new System4000.MessageBoxSystem4000();
                    l_newMessage.ShowOKButton = false;
                    l_newMessage.ShowYesButton = true;
                    l_newMessage.ShowNoButton = true;
                    l_newMessage.WindowText = l_message;
                    l_newMessage.InfoText = ResStrings.Val_WantDoThis();
                    var l_newmessage_clicked = l_newMessage.ShowDialog();
                    l_clickedButtonMessage = l_newMessage.ResultValue;
                }

                // woMSGBox accepts the result without asking. Only on acceptance is the hierarchy
                // updated.
                if (woMSGBox || l_clickedButtonMessage == System4000.MessageBoxSystem4000.ResultValue_Enum.YES)
                {
                    UpdateView_UpdateHierarchy(l_returnValue);
                    return l_returnValue;
                }
                else
                {
                    // On refusal, every input that is not one of the caller's selected inputs is
                    // removed from the model and from its parent. This drops the inputs generated
                    // by numbering, while the user's own selection stays untouched.
                    foreach (var odListEntry in l_returnValue)
                    {
                        foreach (var j in odListEntry.Inputs)
                        {
                            var groupEntity = j as TKDIMTIn;
                            // The caller's inputs may appear in many entries, so this check is
                            // what keeps them from being deleted.
                            if (_inList.Contains(groupEntity)) continue;
                            m_globalviewitem.Model.Entities.Remove(groupEntity);
                            m_globalviewitem.Model.Refresh();
                            RemoveEntityParent(groupEntity);
                        }
                    }

                    return new List<ConnectEntry>();
                }
            }
            else
            {
                // With every button switched off, this dialog only informs the user. Its result is
                // ignored and an empty list is returned.
                System4000.MessageBoxSystem4000 l_NewMessage = new System4000.MessageBoxSystem4000();
                l_NewMessage.ShowOKButton = false;
                l_NewMessage.ShowYesButton = false;
                l_NewMessage.ShowNoButton = false;
                l_NewMessage.ShowCancelButton = false;
                l_NewMessage.WindowText = ResStrings.No_III_Can_Be_Connected();
                l_NewMessage.InfoText = ResStrings.Val_WantDoThis();
                var l_dummy = l_NewMessage.ShowDialog();
                return new List<ConnectEntry>();
            }
        }
    }
}
