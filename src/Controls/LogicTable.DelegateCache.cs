using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLELIA.System4000;
using Singletons;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        internal sealed partial class DelegateCache
        {
            internal MacroKonfig ToMacroConfig(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                return InstanceHolder0012.Invoke(item);
            }

            internal bool IsStateActive(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                return (byte)StaticHolder0423.Get(item)==IntConstants.Get(184924);
            }

            internal FuncAliasNameConnect ToConnectName(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                return InstanceHolder02111.Invoke(item);
            }

            internal bool IsStateInactive(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                return (byte)StaticHolder0423.Get(item)==IntConstants.Get(184928);
            }

            internal string GetElementName(InputElement item)
            {
                return InstanceHolder457.Get(EmptyHolder055.Get(item));
            }

            internal string GetElementLabel(InputElement item)
            {
                return DualHolder053.Get(EmptyHolder055.Get(item));
            }

            internal string GetElementTag(InputElement item)
            {
                return SingletonHolder1232.Get(EmptyHolder055.Get(item));
            }

            internal DeviceType GetDeviceType(InputElement item)
            {
                return EnumValueProvider.Get(EmptyHolder055.Get(item));
            }

            internal codesEnumWELVIREL GetCodeKind(InputElement item)
            {
                return RegistryZetaFour.Get(EmptyHolder055.Get(item));
            }

            internal bool IsContactElement(LogicElement element)
            {
                // Shares its body with IsCoilElement, so both return the same result for any
                // element.
                return ImportRegistry.Get(element);
            }

            internal bool IsCoilElement(LogicElement element)
            {
                return ImportRegistry.Get(element);
            }

            internal bool IsOutputType(InputElement element)
            {
                // Reads the device type through the wrapped input element and accepts it when it
                // equals either of two codes; both sides are compared as ushort values.
                return ((ushort)EnumValueProvider.Get(EmptyHolder055.Get(element))==IntConstants.Get(184932) ? IntConstants.Get(184940) : (ushort)EnumValueProvider.Get(EmptyHolder055.Get(element))==IntConstants.Get(184936) ? 1 : 0)!=0;
            }

            internal bool HasPendingLinks(KeyValuePair<int, List<int>> item)
            {
                // Reads the key/value pair by reference and tests it against one code;
                // HasResolvedLinks tests the same value against another code.
                return Rings.Get(InstanceHolder0278.Invoke(ref item))==IntConstants.Get(184944);
            }

            internal bool MatchesConfigName(DeviceDescription.ConfigurationDescription item)
            {
                return StringEquality.Invoke(item.name, ResourceStrings.GetString(228491));
            }

            internal bool IsConnectStart(ConnectEntry item)
            {
                return (int)SharedInstanceHolder84.Get(item)==IntConstants.Get(184948);
            }

            internal bool IsConnectEnd(ConnectEntry item)
            {
                return (int)SharedInstanceHolder84.Get(item)==IntConstants.Get(184952);
            }

            internal TKDIMTIn AsInput(object item)
            {
                // Calls TryCast first so that an element exposing the input directly is cast
                // straight through; any other item is converted to an InputElement and the input
                // is taken from it.
                return QuavidexWelviRelInCaster.TryCast(item)==null ? EmptyHolder055.Get(InputElementConversions.CastToInputElement(item)) :CastToTKDIMTIn.Cast(item);
            }

            internal TKDIMTOut AsOutput(object item)
            {
                // Mirrors AsInput for outputs: a direct cast when TryCastToWelvirelOut succeeds,
                // otherwise the output is read from the converted output element.
                return WELVIRELOutCaster.TryCastToWelvirelOut(item)==null ? SharedHolder0792.Get(OutputElementCaster2.ToOutputElement(item)) : TKDIMTOutCastHelper.CastToTKDIMTOut(item);
            }

            internal bool SetConnectFlag(ConnectEntry item)
            {
                // Writes the flag on the entry as a side effect, so this predicate changes every
                // entry it is applied to; the result comes from a fixed constant and is the same
                // for every entry.
                DualHolder082.Get(item, IntConstants.Get(184956)!=0);
                return IntConstants.Get(184960)!=0;
            }

            internal bool IsTimerElement(LogicElement item)
            {
                return ConfigRegistry.Get(item)==IntConstants.Get(184964);
            }

            internal bool IsCounterElement(LogicElement item)
            {
                return ConfigRegistry.Get(item)==IntConstants.Get(184968);
            }

            internal bool MatchesOperatorId(DeviceDescription.OperatorDesc item)
            {
                return item.ID==IntConstants.Get(184972);
            }

            internal bool MatchesFlowbitId(DeviceDescription.FlowbitDesc item)
            {
                return item.ID==IntConstants.Get(184976);
            }

            internal int GetFuncAliasIndex(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                // Shares its body with GetFuncAliasOrder, so index and order are always the same
                // number.
                return IndexOffsetCalculator.Invoke(InstanceHolder1414.Get(item));
            }

            internal int GetFuncAliasOrder(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                return IndexOffsetCalculator.Invoke(InstanceHolder1414.Get(item));
            }

            internal bool HasConfigName(DeviceDescription.ConfigurationDescription item)
            {
                // Compares against the same resource string as MatchesConfigName, so the two
                // predicates agree for every description.
                return StringEquality.Invoke(item.name, ResourceStrings.GetString(228491));
            }

            internal bool IsCheckWarning(CheckResult item)
            {
                // Each IsCheck predicate compares the level as an int against its own code, so a
                // result matches at most one of them unless two codes are equal.
                return (int)CheckLevelAccessor.Get(item)==IntConstants.Get(184980);
            }

            internal bool IsCheckInfo(CheckResult item)
            {
                return (int)CheckLevelAccessor.Get(item)==IntConstants.Get(184984);
            }

            internal bool IsEdgeState(SYLELIA.System4000.TKDIMTFuncAlias item)
            {
                // Accepts the alias state when it equals either of two codes; the state is
                // compared as a byte.
                return ((byte)StaticHolder0423.Get(item)==IntConstants.Get(184988) ? IntConstants.Get(184996) : (byte)StaticHolder0423.Get(item)==IntConstants.Get(184992) ? 1 : 0)!=0;
            }

            internal bool HasRulerName(DeviceDescription.RulersDescription item)
            {
                return StringEquality.Invoke(item.name, ResourceStrings.GetString(228510));
            }

            internal bool HasRulerLabel(DeviceDescription.RulersDescription item)
            {
                // Compares the ruler name, not a separate label field, against another resource
                // string.
                return StringEquality.Invoke(item.name, ResourceStrings.GetString(228529));
            }

            internal bool CheckResultMatchesText(CheckResult item)
            {
                // Reads the current text from the singleton on every call, so the comparison
                // follows that value as it changes.
                return StringEquality.Invoke(InstanceHolder11816.Get(item), DeviceHolder2.Invoke(SingletonHolder1222.Invoke()));
            }

            internal bool HasResolvedLinks(KeyValuePair<int, List<int>> item)
            {
                return Rings.Get(InstanceHolder0278.Invoke(ref item))==IntConstants.Get(185000);
            }

            internal bool IsCheckFatal(CheckResult item)
            {
                return (int)CheckLevelAccessor.Get(item)==IntConstants.Get(185004);
            }

            internal bool IsCheckNotice(CheckResult item)
            {
                return (int)CheckLevelAccessor.Get(item)==IntConstants.Get(185008);
            }

            internal bool IsCheckHint(CheckResult item)
            {
                return (int)CheckLevelAccessor.Get(item) == IntConstants.Get(185012);
            }
        }
    

        // LogicTable methods that nothing in the program calls, written against another object model
        // (network rungs, node addresses, JSON input parameters, another interrupt and out-test model).
	public int NewFunctionInsert(eTableIndexMacro _tableindex)
	{
		int _inputPos;
		string _funcAliasID = "";

		if (_tableindex == eTableIndexMacro.tablemacro)
		{
			// Networks and rungs are offset from the row count by different amounts: 2 and 3.
			_inputPos = m_tableMacro.Count + 2;
			_funcAliasID = string.Format(LE_NetworkRung.calc_nmbr_func);
		}
		else
		{
			_inputPos = m_table.Count + 3;
			_funcAliasID = string.Format(lE_Rungs.calc_nmbr_func);
		}

		foreach (var nfunc in m_devdes.ListOfNewFunction)
		{
			var funcitem = (from func in m_devdes.ListOfFunctions where func.ID == nfunc.ID select func).FirstOrDefault();
			if (funcitem != null)
			{
				if (funcitem.enumLogFunc == eLogElements.FB)
				{
					AddLogicLine(_funcAliasID + _inputPos.ToString(), 0, _tableindex);
				}
				else
				{
					LogicTable _LT = this;
					var _element = LE_Elements.getLogicElement(_tableindex == eTableIndexMacro.tablemacro);
					_element.refID = funcitem.ID;
					_LT.modify_netrng_element(_element, _tableindex);
				}
			}
		}

		return _inputPos;
	}

		public List<InputElement> getInputListFiltered()
		{
			List<InputElement> list = new List<InputElement>();
			// With no header, or a header without inputs, the result is an empty list, not null.
			if (fixHeader == null)
			{
				return list;
			}
			if (fixHeader.TKDIMTInList.Count == 0)
			{
				return list;
			}
			foreach (InputElement item in m_inputelements)
			{
				if (item.Element.getID() != eID.MDIn)
				{
					list.Add(item);
				}
			}
			return list;
		}

		/// <summary>
		/// Deletes selected "OR" or "Bistable Relay Output" from the corresponding TKDIMTOut stack in the input lines
		/// </summary>
		public void DeleteTag2FromInput(ConnectEntry _Connentry, TKDIMTOut _outEleErase, ConnectEntry.SelectionType_e _selectionTyp)
		{
			string searchText;
			if (_outEleErase.ID == ORElement.OR_ID)
			{
				string OutputRenameType;
				if (_outEleErase.Text.Contains("Bistable Relay Output 1"))
				{
					OutputRenameType = "1";
				}
				else if (_outEleErase.Text.Contains("Bistable Relay Output 2"))
				{
					OutputRenameType = "2";
				}
				else
				{
					// The suffix is the text length minus two, not a character of the text; e.g. a
					// 10-character text gives "8".
					int FährtStelle = _outEleErase.Text.Length - 2;
					OutputRenameType = FährtStelle.ToString();
				}
				// Key format is ID, "52", field category, "52", suffix; e.g. ID 7, category 3,
				// suffix "1" gives "7523521". It must equal the Tag2 stored on connection entries.
				searchText = string.Concat(new string[] { _outEleErase.ID.ToString(), "52", _outEleErase.GetFieldCategory().ToString(), "52", OutputRenameType });
			}
			else
			{
				searchText = string.Concat(new string[] { _outEleErase.ID.ToString(), "52", _outEleErase.GetFieldCategory().ToString(), "52", _outEleErase.Text.ToString() });
			}
			// Every input connection must be a TKDIMTIn whose statistics is an InputDescription,
			// otherwise the casts yield null and the access throws.
			foreach (object x in _Connentry.GelAllInputConnections())
			{
				if (_selectionTyp == ConnectEntry.SelectionType_e.OR)      //OR
				{
					// Only the first entry with a matching Tag2 is removed per input; further
					// duplicates stay in the list.
					InputDescription.ConnListEle gewähltesTKDIM = ((x as TKDIMTIn).statistics as InputDescription).connList.Where(y => y.keyEle.Tag2 == searchText).FirstOrDefault();

					if (gewähltesTKDIM != null)
					{
						bool test = ((x as TKDIMTIn).statistics as InputDescription).connList.Remove(gewähltesTKDIM);
						if (((x as TKDIMTIn).statistics as InputDescription).GetCountOfOrElements() > 0)
						{
							InputDescription i = (x as TKDIMTIn).statistics as InputDescription;
							int Counter = i.GetCountOfOrElements();
							i.ChangeCountOfORElements(Counter - 1);
						}
						else if (((x as TKDIMTIn).statistics as InputDescription).GetCountOfOrElements() == 0)
						{
							InputDescription i = (x as TKDIMTIn).statistics as InputDescription;
							// The mask keeps only bit 0 of the input mode, clearing all other mode
							// bits.
							i.ChangeInputMode(i.GetInputMode() & 1);
							InputDescription iCount = (x as TKDIMTIn).statistics as InputDescription;
							int Counter = iCount.GetCountOfOrElements();
							iCount.ChangeCountOfORElements(Counter - 1);
						}
						else
						{
							// Reached only when the OR count is negative.
							throw new Exception();
						}
					}
				}
				else    //From here only "Bistable Relay Output"
				{
					InputDescription.ConnListEle gewähltesTKDIM = ((x as TKDIMTIn).statistics as InputDescription).connList.Where(y => y.keyEle.Tag2 == searchText).FirstOrDefault();


					if (gewähltesTKDIM != null)
					{
						bool test = ((x as TKDIMTIn).statistics as InputDescription).connList.Remove(gewähltesTKDIM);
						if (((x as TKDIMTIn).statistics as InputDescription).GetCountOfBRElements() > 0)
						{
							InputDescription i = (x as TKDIMTIn).statistics as InputDescription;
							int CounterRemoveBR = i.GetCountOfBRElements();
							i.ChangeCountOfBRElements(CounterRemoveBR - 1);
						}
						else if (((x as TKDIMTIn).statistics as InputDescription).GetCountOfBRElements() == 0)
						{
							InputDescription i = (x as TKDIMTIn).statistics as InputDescription;
							// The mask keeps only bit 1 of the input mode, clearing all other mode
							// bits.
							i.ChangeInputMode(i.GetInputMode() & 2);
							InputDescription iCount = (x as TKDIMTIn).statistics as InputDescription;
							int CounterRemoveBR = iCount.GetCountOfBRElements();
							iCount.ChangeCountOfBRElements(CounterRemoveBR - 1);
						}
						else
						{
							// Reached only when the bistable relay count is negative.
							throw new Exception();
						}
					}
				}
			}
		}

        public List<LogicElement> getBreakpointList()
        {
            var breakpoints = m_table.Where(tmp => tmp.Type == SYLELIA.System4000.TKDIMT.FUNC || tmp.Type == SYLELIA.System4000.TKDIMT.GATE).ToList();
            breakpoints.AddRange(m_tableMacro.Where(tmp => tmp.Type == SYLELIA.System4000.TKDIMT.FUNC || tmp.Type == SYLELIA.System4000.TKDIMT.GATE).ToList());
            return breakpoints;
        }

        /// <summary>
        /// updates the address of eingaenge
        /// </summary>
        public void UpdateDeviceAddress(int _newAddress)
        {
            // Address 32 leaves all inputs unchanged.
            if (_newAddress == 32)                 
            {
                return;
            }

            var iel = _instanceMakroFunctionsLogicElements.Where(tmp => tmp is InputElement).ToList();
            // Addresses are rewritten only when there are more than 34 input elements.
            if (iel.Count>34)                 
                foreach (var element in iel)
                {
                    element.Address.Text = _newAddress.ToString();
                }
        }

        public InterruptElement checkInterruptandAddifNeccessary(InterruptElement _interrupt)
        {
            var la = new List<InterruptElement>();
            // Without an interrupt list nothing is registered and null is returned.
            if (m_interruptelements == null)
            {
                return null;
            }
            // An interrupt is matched on both its line and its number.
            la = m_interruptelements.Where(tmp => tmp.Location.Line == _interrupt.Location.Line && tmp.getInterruptNumber() == _interrupt.getInterruptNumber()).ToList();
            if (la.Count == 0)
            {
                // A new number is recorded in the header list as well, and a fresh element is
                // returned rather than the one passed in.
                fixHeader.InterruptList.Add(_interrupt.getInterruptNumber());
                m_interruptelements.Add(new InterruptElement(_interrupt.getInterruptNumber()));
                return m_interruptelements[m_interruptelements.Count - 1];
            }
            else if (la.Count == 1)
            {
                return la[0];
            }
            else
            {
                return la[0];
            }
        }

        /// <summary>
        /// TestFunction fpr linetest TKDIMTAlias
        /// </summary>
        /// <param name="retlist"></param>
        public void GenerateTagAtInput(List<ConnectEntry> retlist)
        {
            // For each connector entry and each of its inputs, builds the interface descriptions
            // of all linked outputs and either creates the input's InputDescription or merges the
            // new connections into the existing one.
            foreach (ConnectEntry _e in retlist)
            {
                foreach (SYLELIA.System4000.TKDIMTIn _In in _e.Inputs)
                {
                    List<InputDescription.ConnListEle> conn = new List<InputDescription.ConnListEle>();
                    // The start values are reset for every input, so one input's changes to them
                    // do not carry over to the next.
                    int _iStartByteTest = 0x16B00;
                    int _iStartWordTest = _iStartByteTest + 4;
                    int _iStartRelaisTest = _iStartWordTest + 4;

                    // The AN and non-AN branches set different flag bits in the start byte
                    // (0x10000 vs 0x20000). Each branch also replaces either the relay start or
                    // the word start with the number of linked outputs, for example 3 outputs
                    // gives 3.
                    if ((uint)_e.SelectionType == (uint)eConnectorType.AN)
                    {
                        _iStartByteTest = _iStartByteTest | 0x10000;
                        _iStartRelaisTest = _e.Outputs.Count();
                    }
                    else
                    {
                        _iStartByteTest = _iStartByteTest | 0x20000;
                        _iStartWordTest = _e.Outputs.Count();
                    }

                    foreach (SYLELIA.System4000.TKDIMTOut intConn in _e.Outputs)
                    {
                        string sIF;
                        WELVIRELImportExport mtimpexp = m_globalviewitem.MT_ImportExport;
                        if ((uint)intConn.ConnType == (uint)eConnectorType.AN)//BT
                        {
                            sIF = mtimpexp.GetMtCode(intConn.ModulNr, m_globalviewitem.System_Caption.ModulSlot.Boardslot);
                        }
                        else //CAN
                        {
                            // The non-AN interface string is built from five parts: the read flag
                            // (0 when uiRead is set, 1 otherwise), a key-converted separator, the
                            // other position, the separator again, and the channel number.
                            string[] arrRangeIfs = new string[5];
                            arrRangeIfs[0] = Convert.ToString(intConn.uiRead ? 0 : 1);
                            arrRangeIfs[1] = mainWindow.KeyConvert(76800);
                            arrRangeIfs[2] = Convert.ToString(intConn.OtherPos);
                            arrRangeIfs[3] = mainWindow.KeyConvert(76800);
                            arrRangeIfs[4] = Convert.ToString(intConn.ChannelNr);

                            sIF = string.Join("", arrRangeIfs);
                        }

                        var connListItem = conn;
                        InputDescription.ConnListEle _El = new InputDescription.ConnListEle();
                        _El.Type = _e.SelectionType;
                        _El.Interface = sIF;
                        connListItem.Add(_El);
                    }

                    if (_In.statistics == null)
                        _In.statistics = new InputDescription(_iStartByteTest, _iStartWordTest, _iStartRelaisTest, conn);
                    else
                    {
                        InputDescription oldInput = _In.statistics as InputDescription;
                        // The merge only happens when none of the existing interfaces appears in
                        // the new list. If even one interface is shared, the current description
                        // stays unchanged.
                        if (oldInput.ConnList.Count(a => conn.Any(c => c.Interface == a.Interface)) == 0)
                        {
                            // The new description is handed the old ConnList, and AddRange below
                            // appends to that list.
                            InputDescription newInput = new InputDescription(oldInput.StartByte, oldInput.StartWord, oldInput.StartRelais, oldInput.ConnList);
                            if ((uint)_e.SelectionType == (uint)eConnectorType.AN)
                            {
                                newInput.StartByte = newInput.StartByte | 0x10000;
                                // Here the count is added to the old start value, whereas a new
                                // description gets the count as its value directly.
                                newInput.StartRelais = newInput.StartRelais + _e.Outputs.Count();
                            }
                            else
                            {
                                newInput.StartByte = newInput.StartByte | 0x20000;
                                newInput.StartWord = newInput.StartWord + _e.Outputs.Count();
                            }
                            newInput.ConnList.AddRange(conn);
                            _In.statistics = newInput;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// как верхняя номер порта разъема
        /// показывать только что не использованны
        /// и есть в списке
        /// </summary>
        /// <param name="_Legende">выбранный порт</param>
        /// <returns></returns>
        public List<InputElement> FindCombinationOfInputs(int _Legende)
        {
            List<InputElement> retVal = new List<InputElement>();
            List<InputElement> ni = new List<InputElement>();

            // Legend values at or above iNothing return an empty list.
            if (_Legende < (int)eCheckInput.iNothing)
            {
                // Keeps inputs marked as logic combinations as well as those whose MaJIdx equals
                // the chosen legend.
                ni = Logic_Input.Where(a => (a.MaJIdx == (int)eCheckInput.iLogicCombination || (int)a.MaJIdx == _Legende)).ToList();
                foreach (var lo in ni)
                {
                    retVal.Add(lo);
                }
                // Distinct compares by the element's equality, which is reference equality unless
                // InputElement overrides it.
                retVal = retVal.Distinct().ToList();
            }
            return retVal;
        }
    
        /// <summary>
        /// only remove in this system module from element
        /// </summary>
        /// <returns></returns>
        public List<OutTestConfig> getOutTestInput()
        {
            List<OutTestConfig> outTestConfigs = new List<OutTestConfig>();
            OutTestConfig _Output = new OutTestConfig();
            List<LogicElement> test = new List<LogicElement>();
            test = Logic_Out.Where(a => (a.cMenge > 0
        && a.Supply == true
        && a.BunchNumber == null
        )).ToList();

            if (test.Count > 0)
            {
                foreach (LogicElement t in test)
                {
                    var _AliasOutTest = new
                    {
                        LogElementOutTest = t,
                    };

                    //write list of alias for outtest
                    SYLELIA.System4000.TKDIMTFuncAlias _Alias = new SYLELIA.System4000.TKDIMTFuncAlias();
                    _Output = new OutTestConfig();
                    _Alias.FuncID = fixHeader;

                    _Output.LogElementOutTest = _AliasOutTest.LogElementOutTest;
                    _Output.strInterface = m_devdes.GetIFName(_AliasOutTest.LogElementOutTest);
                    // FirstOrDefault followed by .ID throws when no interface matches the
                    // element's InterFaceId.
                    _Output.interfaceID = m_devdes.ListOfInterface.Where(a => a.ID == _AliasOutTest.LogElementOutTest.InterFaceId).FirstOrDefault().ID;

                    // If no suitable supply alias input turns up below, the config keeps this
                    // fresh TKDIMTIn with the fixed header.
                    _Output.Input = new TKDIMTIn();
                    _Output.Input.FuncID = fixHeader;

                    bool bFuncFound;
                    List<LogicElement> itemsToPass = new List<LogicElement>();
                    _Alias = FuncIds.GetAliasConnect(this, (LogicElement)_AliasOutTest.LogElementOutTest, fixHeader.TKDIMTFuncAliasList.ToList(), eTableIndexMacro.tablelogic);

                    itemsToPass = GetElementsByFuncIndex(Convert.ToInt32(_Alias.FuncIndex), eTableIndexMacro.tablelogic, out bFuncFound).ToList();

                    if (bFuncFound)
                    {
                        foreach (LogicElement element in itemsToPass)
                        {
                            var item = new
                            {
                                element = element
                            };

                            var funcid = m_devdes.ListOfFunctions.Where(a => a.ID == item.element.id).FirstOrDefault();
                            if (funcid != null)
                            {
                                // Only takes an input function whose type has both the Alias and
                                // Supply bits, that is neither a jump, a jump-back nor an output,
                                // and whose maximum parameter value is 1. The first match ends the
                                // search.
                                if (funcid.isIn && ((funcid.InputType & (uint)(eTypeOfAlias.Alias | eTypeOfAlias.Supply)) == (uint)(eTypeOfAlias.Alias | eTypeOfAlias.Supply)) && (funcid.isjump == false && funcid.jumpback == false && funcid.isOut == false) && funcid.maxparamVal == 1)
                                {
                                    // Assumes the element's Tag is an InputElement. Any other Tag
                                    // type leads to a null dereference here.
                                    _Output.Input = (item.element.Tag as InputElement).Input;
                                    break;
                                }
                            }
                            else
                                throw new Exception($"нет такой функции id {item.element.id}");
                        }
                    }
                    outTestConfigs.Add(_Output);
                }
            }
            return outTestConfigs;
        }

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
