using System;
using System.Collections.Generic;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Ein Eingang der Logiktabelle; haelt seinen KDF-Datensatz (TKDIMTIn).
    /// </summary>
    [Serializable]
    public class InputElement : LogicElementContainer
    {
        /// <summary>
        /// Lage des Eingangs in der Anlage: Zentrale, Gruppe, Melder und Geraetetyp.
        /// </summary>
        [Serializable]
        public class InputStructure
        {
            public int QUADANOR;
            public int GroupNumber;
            public int DetectorNumber;
            public DeviceType DeviceType;
        }

        /// <summary>
        /// Ereignis des Eingangs: der Meldercode.
        /// </summary>
        [Serializable]
        public class InputEvent
        {
            public codesEnumWELVIREL codes;
        }

        [NonSerialized]
        public LogicTable m_table;
        [NonSerialized]
        public System4000.GlobalViewItem m_globalviewitem;

        public TKDIMTIn Input;
        public bool UseCycle;
        public bool m_collapsed;
        public bool m_isVariable;
        public int m_Id;
        public InputStructure MyStructure = new InputStructure();
        public InputEvent MyLEvent = new InputEvent();
        public Dictionary<string, object> DataTypeInfo = new Dictionary<string, object>();

        public InputElement(TKDIMTIn _input)
        {
            Input = _input ?? new TKDIMTIn();
        }

        public InputElement(LogicTable _table, TKDIMTIn _input, string _name, bool _useCycle) : this(_input)
        {
            m_table = _table;
            Name = _name;
            UseCycle = _useCycle;
        }

        /// <summary>
        /// Legt den Eingang in der Eingangsliste des Elements der Gesamtansicht und in seiner
        /// KDF-Eingangstabelle an.
        /// </summary>
        public InputElement(System4000.GlobalViewItem _globalviewitem, TKDIMTIn _callerin) : this(_callerin)
        {
            m_globalviewitem = _globalviewitem;
            _globalviewitem.LogicTableControl.m_inputelements.Add(this);
            // The input is a record of the item's input table too (the table's lists load from it).
            _globalviewitem.KDFContent.TKDIMTInList.Add(Input);
        }

        /// <summary>
        /// Leerer Eingang zu einem Ausgangs-Platzhalter.
        /// </summary>
        public InputElement(ConnectEntry.OutputElement _output) : this(new TKDIMTIn())
        {
        }

        public TKDIMTIn Element
        {
            get { return Input; }
        }

        public TKDIMTIn m_callerin
        {
            get { return Input; }
        }

        /// <summary>
        /// CSV-Zeile der Funktions-Exportdatei (Aufbau siehe CsvRecord).
        /// </summary>
        public override string ToString()
        {
            string[] columns = new string[]
            {
                "DA", Input.Devicelabel, Input.DeviceName, Input.Interface.ToString(), Input.Pin,
                Input.Code.ToString(), Input.Name, Input.Type.ToString(),
                Input.Address, Input.BitAddress
            };
            return string.Join(TextOfWELVIREL.strSepCsv, columns);
        }
    }
}
