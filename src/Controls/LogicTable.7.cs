using System;
using System.Collections.Generic;
using System.Linq;
using SYLELIA.System4000;

namespace Controls
{
    public partial class LogicTable
    {
        #region Checker/Add objects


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
            List<ConnectEntry> _ConstInputs = _Entrys.Where(arg => arg.Output?.type != eObjectType.Constant).ToList();
            List<ConnectEntry> _ConstOutputs = _Entrys.Where(arg => arg.Output?.type == eObjectType.Constant).ToList();
            // The current KDF list is rebuilt from scratch on every call.
            fixHeader.TKDIMTConnectEntryList.Clear();

            foreach (ConnectEntry t in _ConstInputs)
            {
                Ret.Add(t);
                ObjectCounter++;
                WriteEntryTKDIMTConnectEntryList(t, true, ObjectCounter);
            }
            foreach (ConnectEntry t in _ConstOutputs)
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
                // The constant value is taken from the output index and converted to int, so this
                // record's third value is that index rather than an object id.
                int _inputConstVal = System.Convert.ToInt32(_connentry.Output?.index);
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
