using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using SYLELIA.System4000;
using System4000;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        #region public functions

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

        #endregion

        #region private functions
        /// <summary>
        /// делает глубокую копию чего либо
        /// решение брать из 
        /// http://stackoverflow.com/questions/3098554/deep-copy-of-object-using-memorystream
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">объект для клонирования</param>
        /// <returns></returns>
        static public T DeepClone<T>(T obj)
        {
            // Makes the copy with a serialize/deserialize round trip, so T and every object
            // reachable from it must be marked serializable.
            using (var ms = new System.IO.MemoryStream())
            {

                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                // The stream has to be rewound to the start before deserializing, or Deserialize
                // would read from the end of the data.
                ms.Position = 0;

                return (T)formatter.Deserialize(ms);
            }
        }
        #endregion
    }
}
