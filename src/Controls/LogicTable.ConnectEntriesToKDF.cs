using System;
using System.Collections.Generic;
using System.Linq;
using SYLELIA.System4000;

namespace Controls
{
    public partial class LogicTable
    {
        #region Checker/Add objects
#if OUTPUT_SEQUENCE_MODEL

        /// <summary>
        /// Returns Outputelement and adds it if necessary
        /// </summary>
        /// <param name="_output"></param>
        /// <param name="_create"></param>
        /// <returns>Outputelement</returns>
        public OutputElement checkOutputandAddifNeccessary(OutputElement _output, bool _create = false)
        {
            List<OutputElement> _tmp_output = new List<OutputElement>();
            // Returns null when no output elements exist, even if _create is set.
            if (m_outelements == null) return null;
            {
                // Matching uses Equals, so several elements may match; only the first match is
                // ever returned.
                _tmp_output = m_outelements.Where(arg => arg.Equals(_output)).ToList();
                if (_tmp_output.Count == 0)
                {
                    if (_create)
                    {//erstelle element
                        List<Tuple<eDeviceTyp, List<eDeviceTyp>, byte>> m_ListofConfiguration = new List<Tuple<eDeviceTyp, List<eDeviceTyp>, byte>>();
                        m_ListofConfiguration.Add(new Tuple<eDeviceTyp, List<eDeviceTyp>, byte>(eDeviceTyp.Output_Devices, new List<eDeviceTyp>(), m_globalviewitem.miDeviceCount));

                        m_globalviewitem.devdes.SetConfiguration(_output.Generate_TKDIMT().miDesType, m_ListofConfiguration);
                    }
                    SYLELIA.System4000.TKDIMTOut tmp = _output.Generate_TKDIMT();
                    // The id is the current object count offset by 2000.
                    int id = fixHeader.m_Generate_TKDIM.Count + 2000;
                    tmp.mio_Values.Add(ref id);
                    fixHeader.m_Generate_TKDIM.Add(tmp);
                    GenerateInputElements(_output.Generate_TKDIMT());
                    return m_outelements[m_outelements.Count - 1];
                }
                else if (_tmp_output.Count == 1)
                {
                    return _tmp_output[0];
                }
                else
                {
                    return _tmp_output[0];
                }
            }
        }


        /// <summary>
        /// Collects the step ids per element index and checks the inputs of the used functions.
        /// </summary>
        /// <param name="_miStepID"></param>
        /// <param name="miCheckIdx"></param>
        /// <param name="clustersizes"></param>
        private void TraverseConnections(int _miStepID, int miCheckIdx, Dictionary<int, List<int>> clustersizes)
        {
            // Element indexes below 6 are never traversed.
            if (miCheckIdx < 6) { return; }

            // Every fourth logic element from miCheckIdx onward belongs to the same cluster, for
            // example 6, 10, 14.
            for (int i = miCheckIdx; i < m_tmpSequence.m_logicelement.Count; i += 4)
            {
                // Each index gets its list on first use, so step ids accumulate across calls that
                // share the dictionary.
                if (clustersizes.Count(el=> el.Key == i) == 0) {
                    clustersizes.Add(i, new List<int>());
                }
                clustersizes[i].Add(_miStepID);
                // Traversal stops once a cluster holds more step ids than the value of the first
                // cpu configuration entry.
                if (clustersizes[i].Count > m_devdes.ListOfConfiguration.FirstOrDefault(arg => arg.cpu).value) { return; }
                // Stops at the first function whose name equals the first step id of the cluster
                // and is a system function. If no function has that name, FirstOrDefault yields
                // null and traversal continues.
                if (m_devdes.ListOfFunctions.Where(_fc =>_fc.strName == clustersizes[i][0].ToString()).FirstOrDefault()?.isSystemfunction == true) { return; }
                SYLELIA.System4000.eDeviceTyp[] forErrorDevs = { SYLELIA.System4000.eDeviceTyp.Mainboard, SYLELIA.System4000.eDeviceTyp.Safety_Mainboard,  SYLELIA.System4000.eDeviceTyp.EasyAccess, SYLELIA.System4000.eDeviceTyp.EasyAccess_Safety,
                     SYLELIA.System4000.eDeviceTyp.eDriveController, SYLELIA.System4000.eDeviceTyp.Device_2000 };
                int l = m_tmpSequence.m_logicelement[i].mi_funcidx;
                for (int f = 0; f < m_devdes.ListOfFunctions[l].InputType.Length; f++)
                {
                    // Inputs of these device types are skipped and never passed to the error
                    // check.
                    if (forErrorDevs.Contains(m_devdes.ListOfFunctions[l].InputType[f])) continue;
                    bobject_Type2FunctionError(m_devdes.ListOfFunctions[l].InputType[f], m_tmpSequence, _miStepID,clustersizes[i], m_devdes.ListOfFunctions[l]);


                }

            }

        }
#endif
        #endregion
        #region KDF List
        /// <summary>
        /// Converts the parsed ConnectEntry into KDFReadableConnection -> List of TKDIMTConnectEntry
        /// Only used for chart. Only working for "single" devices
        /// </summary>
        /// <param name="_Entrys"></param>
        /// <returns></returns>
        public List<ConnectEntry> GenerateKDFEntrysFromConnectEntrys(List<ConnectEntry> _Entrys)
        {
            // Object ids start at 2001 because the counter is incremented before each write.
            // Entries connected through their input (every entry whose output is no constant)
            // come first, then constant-output entries; each entry is written once.
            int ObjectCounter = 2000;
            List<ConnectEntry> Ret = new List<ConnectEntry>();
            List<ConnectEntry> _inputConnected = _Entrys.Where(arg => arg.Output?.type != eObjectType.Constant).ToList();
            List<ConnectEntry> _constantOutputs = _Entrys.Where(arg => arg.Output?.type == eObjectType.Constant).ToList();
            // The current KDF list is rebuilt from scratch on every call.
            fixHeader.TKDIMTConnectEntryList.Clear();

            foreach (ConnectEntry t in _inputConnected)
            {
                Ret.Add(t);
                ObjectCounter++;
                WriteEntryTKDIMTConnectEntryList(t, true, ObjectCounter);
            }
            foreach (ConnectEntry t in _constantOutputs)
            {
                Ret.Add(t);
                ObjectCounter++;
                WriteEntryTKDIMTConnectEntryList(t, false, ObjectCounter);
            }
            return Ret;
        }
        /// <summary>
        /// Writes the TKDIMTConnectEntry and Requested TKDIMT out objects
        /// </summary>
        /// <param name="_connentry"></param>
        /// <param name="_isInputConnected"></param>
        /// <param name="_objectid"></param>
        public void WriteEntryTKDIMTConnectEntryList(ConnectEntry _connentry, bool _isInputConnected, int _objectid)
        {
            SYLELIA.System4000.TKDIMTConnectEntry quavidexConnEntry;
            int _flags = 0;

            // 1 Entry
            quavidexConnEntry = new SYLELIA.System4000.TKDIMTConnectEntry();
            quavidexConnEntry.mio_Values.Add(ref _objectid);
            quavidexConnEntry.mio_Values.Add(SYLELIA.System4000.eObjectType.ConnectDescription);

            // Flag 8 marks an entry connected through its input and 9 one written for a constant
            // output; the pin bits below are OR-ed on top of it.
            if (_isInputConnected)
            {
                _flags = 8;
            }
            else
            {
                _flags = 9;
            }
            //Add Input Pin
            switch (_connentry.Input?.type)
            {
                case eObjectType.ConnectInput:
                    // Bit 1 is set for both mainboard input kinds. Other input types add nothing
                    // here.
                    _flags |= 1;
                    break;
                case eObjectType.Safety_Mainboard_Input:
                    _flags |= 1;
                    break;
            }
            //Add Output Pin
            switch (_connentry.Output?.type)
            {
                case eObjectType.ConnectOutput:
                    // Bit 2 is set for the three output kinds listed. Any other output type leaves
                    // it clear.
                    _flags |= 2;
                    break;
                case eObjectType.EasyAccess_Output:
                    _flags |= 2;
                    break;
                case eObjectType.Safety_Mainboard_Output:
                    _flags |= 2;
                    break;
            }
            if (_connentry.Input?.type == eObjectType.Constant)
            {
                // Bit 4 marks a constant input. The same condition decides below whether a
                // constant record or input object records follow.
                _flags |= 4;
            }
            if ((_connentry.isInNeg))
            {
                // Bit 32 marks a negated input. For example, a constant input with a mainboard
                // output and negation gives 8|2|4|32 = 46.
                _flags |= 32;
            }
            // The pin flags stand in the record's object number; its value carries the
            // connection's kind (ConnInfo), as GenerateConnectEntrysFromKDF reads it.
            quavidexConnEntry.ObjectNumber = (ushort)_flags;
            int _connInfo = _connentry.ConnInfo;
            quavidexConnEntry.mio_Values.Add(ref _connInfo);
            fixHeader.TKDIMTConnectEntryList.Add(quavidexConnEntry);
            if (_connentry.Input?.type == eObjectType.Constant)
            {
                // Input is Const. Write Const Value
                quavidexConnEntry = new SYLELIA.System4000.TKDIMTConnectEntry();
                quavidexConnEntry.mio_Values.Add(ref _objectid);
                quavidexConnEntry.mio_Values.Add(SYLELIA.System4000.eObjectType.Constant);
                // The constant value is the constant input's index, converted to int, so this
                // record's third value is that value rather than an object id.
                int _inputConstVal = System.Convert.ToInt32(_connentry.Input?.Index);
                quavidexConnEntry.mio_Values.Add(ref _inputConstVal);
                fixHeader.TKDIMTConnectEntryList.Add(quavidexConnEntry);
                // The constant input records follow, so the connection reads back with them.
                foreach (SYLELIA.System4000.TKDIMTIn t in _connentry.Inputs)
                {
                    t.Header = fixHeader;
                    quavidexConnEntry = new SYLELIA.System4000.TKDIMTConnectEntry();
                    quavidexConnEntry.mio_Values.Add(ref _objectid);
                    quavidexConnEntry.mio_Values.Add(SYLELIA.System4000.eObjectType.ConnectInput);
                    quavidexConnEntry.mio_Values.Add(t.mio_Values[0]);
                    fixHeader.TKDIMTConnectEntryList.Add(quavidexConnEntry);
                }
            }
            else
            {
                // One record is written per generated input object. Each is cast to TKDIMTIn, so
                // Generate_TKDIM must return only input objects here.
                List<SYLELIA.System4000.TKDIMTIn> tmpIN = _connentry.Inputs.SelectMany(i => i.Generate_TKDIM()).Select(o => (SYLELIA.System4000.TKDIMTIn)o).ToList();
                foreach (var t in tmpIN)
                {
                    t.Header = fixHeader;
                    quavidexConnEntry = new SYLELIA.System4000.TKDIMTConnectEntry();
                    quavidexConnEntry.mio_Values.Add(ref _objectid);
                    quavidexConnEntry.mio_Values.Add(SYLELIA.System4000.eObjectType.ConnectInput);
                    quavidexConnEntry.mio_Values.Add(t.mio_Values[0]);
                    fixHeader.TKDIMTConnectEntryList.Add(quavidexConnEntry);
                }
            }
            // One record is written per generated output object, each carrying the object id and
            // the first value of that output object.
            List<SYLELIA.System4000.TKDIMTOut> tmpOut = _connentry.Outputs.SelectMany(o => o.Generate_TKDIM()).Select(o => (SYLELIA.System4000.TKDIMTOut)o).ToList();
            foreach (var t in tmpOut)
            {
                t.BasisFixHeaderClass = fixHeader;
                quavidexConnEntry = new SYLELIA.System4000.TKDIMTConnectEntry();
                quavidexConnEntry.mio_Values.Add(ref _objectid);
                quavidexConnEntry.mio_Values.Add(SYLELIA.System4000.eObjectType.ConnectOutput);
                quavidexConnEntry.mio_Values.Add(t.mio_Values[0]);
                fixHeader.TKDIMTConnectEntryList.Add(quavidexConnEntry);
            }
        }
        #endregion
    }
}
