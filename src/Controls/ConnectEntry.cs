using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Eine Verbindung der Logiktabelle: Eingaenge (TKDIMTIn) werden mit Ausgaengen (TKDIMTOut)
    /// verknuepft, mit Logik, Ausgangsfunktion und Auswahlart. Aufgezaehlt liefert sie ihre
    /// Eingaenge, dann ihre Ausgaenge.
    /// </summary>
    [Serializable]
    public class ConnectEntry : IEnumerable<object>
    {
        public enum OutputFunction_e
        {
            outputfunctionstandard = 0,
            NoOutput,
            NoFunction,
            Alarm,
            VorAlarm,
            Störung,
            ADD,
            MACRO_ADR,
            CEE_INPUT,
            CEE_OUTPUT
        }

        public enum SelectionType_e
        {
            selectionOutputBased = 0,
            selectionInputBased,
            SelectionTK,
            SelectionLB,
            OR,
            LS,
            Multi,
            Function,
            SelectedDestinationSelected,
            InSingle_LAN
        }

        public enum LogicConnect_e
        {
            OR = 0,
            Simple,
            Combined_or,
            Takt,
            UTakt,
            WELVIREL_CON
        }

        /// <summary>
        /// Filter fuer Sammelausgaenge: jedes Feld kann ueber sein ignore-Flag ausgeblendet werden.
        /// </summary>
        [Serializable]
        public class SammelOutput : InterruptInfo
        {
            public bool ignoreDeviceTyp;
        }

        /// <summary>
        /// Platzhalter fuer einen Ausgang, aus dem ein leeres Eingangselement gebaut wird.
        /// </summary>
        [Serializable]
        public class OutputElement
        {
            public TKDIMTOut Output;
        }

        [NonSerialized]
        public LogicTable Table;
        public List<TKDIMTIn> Inputs = new List<TKDIMTIn>();
        public List<TKDIMTOut> Outputs = new List<TKDIMTOut>();
        public LogicConnect_e LogicConnect;
        public OutputFunction_e OutputFunction;
        public SelectionType_e SelectionType;
        public InterruptInfo InterruptInfo;
        public int Code;
        public int Typnummer;
        public bool Edge;
        public bool disableIfInterrupt;
        public bool firstConnect;
        public int iTypeIV;
        public bool isInNeg;
        public bool IsDisabled;
        public bool IsLocked;
        public bool IgnoreEmptyResult;
        public bool ClearFoundStats;

        public ConnectEntry()
        {
        }

        /// <summary>
        /// Verbindet den Ausgang mit dem gewaehlten Eingang; ohne gewaehlten Eingang (null) werden
        /// alle Eingaenge der Liste verbunden.
        /// </summary>
        public ConnectEntry(LogicTable _table, TKDIMTOut _output, List<TKDIMTIn> _inList, TKDIMTIn _input, int _code, bool _isOutputbased, OutputFunction_e _function, bool _ignoreEmptyResult, int _typnummer, bool _clearFoundStats, SammelOutput _sammelOutput)
        {
            Table = _table;
            if (_output != null)
                Outputs.Add(_output);
            if (_input != null)
                Inputs.Add(_input);
            else if (_inList != null)
                Inputs.AddRange(_inList);
            Code = _code;
            SelectionType = _isOutputbased ? SelectionType_e.selectionOutputBased : SelectionType_e.selectionInputBased;
            OutputFunction = _function;
            IgnoreEmptyResult = _ignoreEmptyResult;
            Typnummer = _typnummer;
            ClearFoundStats = _clearFoundStats;
            InterruptInfo = _sammelOutput;
        }

        public static ConnectEntry Create(LogicTable _table, TKDIMTOut _output, List<TKDIMTIn> _inList, TKDIMTIn _input, int _code, bool _isOutputbased, OutputFunction_e _function, bool _ignoreEmptyResult, int _typnummer, bool _clearFoundStats, SammelOutput _sammelOutput)
        {
            return new ConnectEntry(_table, _output, _inList, _input, _code, _isOutputbased, _function, _ignoreEmptyResult, _typnummer, _clearFoundStats, _sammelOutput);
        }

        /// <summary>
        /// The value of the connection's start record in the KDF connect table (the bits
        /// LogicTable.GenerateConnectEntrysFromKDF reads back).
        /// </summary>
        public byte ConnInfo
        {
            get
            {
                TKDIMTConnectEntry.ConnInfoEnum info = 0;
                if (LogicConnect == LogicConnect_e.Takt)
                    info |= TKDIMTConnectEntry.ConnInfoEnum.Takt;
                else if (LogicConnect == LogicConnect_e.UTakt)
                    info |= TKDIMTConnectEntry.ConnInfoEnum.UTakt;
                if (OutputFunction == OutputFunction_e.Alarm)
                    info |= TKDIMTConnectEntry.ConnInfoEnum.TAlarm;
                else if (OutputFunction == OutputFunction_e.VorAlarm)
                    info |= TKDIMTConnectEntry.ConnInfoEnum.TVoralarm;
                else if (OutputFunction == OutputFunction_e.Störung)
                    info |= TKDIMTConnectEntry.ConnInfoEnum.TStoerung;
                if (SelectionType == SelectionType_e.SelectionTK)
                    info |= TKDIMTConnectEntry.ConnInfoEnum.STk;
                else if (SelectionType == SelectionType_e.SelectionLB)
                    info |= TKDIMTConnectEntry.ConnInfoEnum.SLb;
                if (Edge)
                    info |= TKDIMTConnectEntry.ConnInfoEnum.New;
                if (disableIfInterrupt)
                    info |= TKDIMTConnectEntry.ConnInfoEnum.Einbez_Zentr;
                return (byte)info;
            }
        }

        public TKDIMTIn Input
        {
            get { return Inputs.FirstOrDefault(); }
        }

        public TKDIMTOut Output
        {
            get { return Outputs.FirstOrDefault(); }
        }

        public bool IsMultiInput
        {
            get { return Inputs.Count > 1; }
        }

        public List<object> GelAllInputConnections()
        {
            return Inputs.Cast<object>().ToList();
        }

        public List<TKDIMTOut> GetAssociatedWELVIRELOutVariables()
        {
            return Outputs.ToList();
        }

        /// <summary>
        /// Markiert die Verbindung als geaendert (gesperrt), damit sie beim weiteren Zusammenfassen
        /// nicht noch einmal genommen wird.
        /// </summary>
        public void SelectedTablesModify(bool _modified)
        {
            IsLocked = _modified;
        }

        public IEnumerator<object> GetEnumerator()
        {
            return Inputs.Cast<object>().Concat(Outputs).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
