using System;
using System.Collections.Generic;
using System.Linq;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Eine Zeile der Logik- oder Makrotabelle. Die Parameter Param1..Param8 halten die Werte der
    /// Zeile, Input1..Input8 die daraus aufgeloesten Elemente (Eingang, Ausgang, Interrupt,
    /// globale Variable oder andere Logikzeile).
    /// </summary>
    [Serializable]
    public class LogicElement : LogicElementContainer
    {
        public const int PARAMCOUNT = 8;

        public TKDIMTLogic Logic;
        public TKDIMTLogicMacro Macro;
        public bool IsMacro;

        /// <summary>
        /// Address, function code and LED bits of the row. A row loaded from a record reads them
        /// from that record, so the record's edits (the configuration window's logic grid) are
        /// what GenerateNewKDFStrukture writes back; a new row keeps its own values.
        /// </summary>
        public int Addr
        {
            get { int addr; return Logic != null && int.TryParse(Logic.Label, out addr) ? addr : Macro != null ? (ushort)Macro.Addr : m_addr; }
            set { m_addr = value; if (Logic != null) Logic.Label = value.ToString(); if (Macro != null) Macro.Addr = (nodeAddr)(ushort)value; }
        }
        private int m_addr;

        public byte Type
        {
            get { byte type; return Logic != null && byte.TryParse(Logic.Func, out type) ? type : Macro != null ? (byte)Macro.DeviceType : m_typeCode; }
            set { m_typeCode = value; if (Logic != null) Logic.Func = value.ToString(); if (Macro != null) Macro.DeviceType = (macroEnumWELVIREL)value; }
        }
        private byte m_typeCode;

        public int LEDbox
        {
            get
            {
                if (Logic != null)
                {
                    return Logic.Packed | Logic.MirrorOn1 | Logic.MirrorSW1 | Logic.MirrorOut1 | Logic.MirrorOn2 | Logic.MirrorSW2
                        | Logic.MirrorOut2 | Logic.MirrorOn3 | Logic.MirrorSW3 | Logic.MirrorOut3 | Logic.MirrorOn4 | Logic.MirrorSW4
                        | Logic.MirrorOut4 | Logic.MirrorTest | Logic.Mirror24V | Logic.MirrorWarning | Logic.MirrorHardware
                        | Logic.MirrorTCPModul | Logic.MirrorAbb | Logic.MirrorSW5 | Logic.MirrorSW6 | Logic.MirrorSW7 | Logic.MirrorSW8
                        | Logic.MirrorFilesystem | Logic.MirrorExternalPower;
                }
                if (Macro != null)
                {
                    return Macro.Tripping | Macro.MasterCircuitBreakerTripped | Macro.MasterCircuitBreakerOn | Macro.StartingCurrent
                        | Macro.RedCross | Macro.BallValve | Macro.EndStageAB | Macro.EndStageCD | Macro.ReservePowerOff
                        | Macro.ReservePowerWarning | Macro.ReservePowerHardware | Macro.ReservePowerTCPModul | Macro.ReservePowerAbb
                        | Macro.StateHotSpare1 | Macro.StateHotSpare2 | Macro.StateChargerHotSpare1 | Macro.StateChargerHotSpare2
                        | Macro.StateChargerStation | Macro.StateBuffered | Macro.StateAmbientTemperature | Macro.StateFileSystem
                        | Macro.StateExternalPower | Macro.StateBufferChargerModul;
                }
                return m_ledbox;
            }
            set { m_ledbox = value; }
        }
        private int m_ledbox;
        public int Index;
        public int LogicTableIndex;
        public int FunctionCodeNumber;
        public string AliasName = "";
        /// <summary>
        /// Kept as its number so that the row class loads without the view item's type.
        /// </summary>
        public System4000.GlobalViewItem.ElementType m_type
        {
            get { return (System4000.GlobalViewItem.ElementType)m_typeValue; }
            set { m_typeValue = (int)value; }
        }
        private int m_typeValue;
        public List<MacroParameter> MacroParameters;
        public bool IsDebugging;

        private readonly object[] m_params = new object[PARAMCOUNT];
        private readonly object[] m_inputs = new object[PARAMCOUNT];

        public LogicElement(bool _isMacro)
        {
            IsMacro = _isMacro;
        }

        public LogicElement(TKDIMTLogic _logic) : this(false)
        {
            Logic = _logic;
            Name = _logic.Label;
            Label = _logic.Label;
            int.TryParse(_logic.Func, out FunctionCodeNumber);
            // Address, type and LED bits are read from the record (Addr, Type, LEDbox).
        }

        public LogicElement(TKDIMTLogicMacro _macro) : this(true)
        {
            Macro = _macro;
        }

        #region Parameter
        public object Param1 { get { return m_params[0]; } set { m_params[0] = value; } }
        public object Param2 { get { return m_params[1]; } set { m_params[1] = value; } }
        public object Param3 { get { return m_params[2]; } set { m_params[2] = value; } }
        public object Param4 { get { return m_params[3]; } set { m_params[3] = value; } }
        public object Param5 { get { return m_params[4]; } set { m_params[4] = value; } }
        public object Param6 { get { return m_params[5]; } set { m_params[5] = value; } }
        public object Param7 { get { return m_params[6]; } set { m_params[6] = value; } }
        public object Param8 { get { return m_params[7]; } set { m_params[7] = value; } }

        public object Input1 { get { return m_inputs[0]; } set { m_inputs[0] = value; } }
        public object Input2 { get { return m_inputs[1]; } set { m_inputs[1] = value; } }
        public object Input3 { get { return m_inputs[2]; } set { m_inputs[2] = value; } }
        public object Input4 { get { return m_inputs[3]; } set { m_inputs[3] = value; } }
        public object Input5 { get { return m_inputs[4]; } set { m_inputs[4] = value; } }
        public object Input6 { get { return m_inputs[5]; } set { m_inputs[5] = value; } }
        public object Input7 { get { return m_inputs[6]; } set { m_inputs[6] = value; } }
        public object Input8 { get { return m_inputs[7]; } set { m_inputs[7] = value; } }

        /// <summary>
        /// Wert des Parameters _index (0-basiert) als Zahl; ein leerer oder nicht numerischer
        /// Parameter gibt 0.
        /// </summary>
        public int getValue(int _index)
        {
            int value;
            int.TryParse(Convert.ToString(m_params[_index]), out value);
            return value;
        }

        /// <summary>
        /// Die aufgeloesten Elemente der Zeile (ohne leere Eingaenge).
        /// </summary>
        public List<object> getChildren()
        {
            return m_inputs.Where(i => i != null).ToList();
        }

        public List<object> Inputs
        {
            get { return getChildren(); }
        }
        #endregion

        /// <summary>
        /// Loest die Parameter der Zeile gegen die uebergebenen Listen auf: ein Parameter, der den
        /// Namen oder die Bezeichnung eines Elements traegt, verweist danach ueber Input1..8 auf
        /// dieses Element. Die Listen duerfen null sein.
        /// </summary>
        public void CreateRowDataViewTable(IEnumerable<LogicElement> _logicElements, List<OutputElement> _outputs, List<InputElement> _inputs, List<InterruptElement> _interrupts, List<GlobVarElement> _globvars, List<MacroKonfig> _macros, List<MacroParameter> _macroParameters, List<FuncAliasNameConnect> _funcAliasConnects)
        {
            MacroParameters = _macroParameters;
            List<LogicElementContainer> candidates = new List<LogicElementContainer>();
            if (_inputs != null) candidates.AddRange(_inputs);
            if (_outputs != null) candidates.AddRange(_outputs);
            if (_interrupts != null) candidates.AddRange(_interrupts);
            if (_globvars != null) candidates.AddRange(_globvars);
            if (_logicElements != null) candidates.AddRange(_logicElements.Where(l => l != this));

            for (int i = 0; i < PARAMCOUNT; i++)
            {
                string key = m_params[i] as string;
                if (string.IsNullOrEmpty(key))
                {
                    m_inputs[i] = m_params[i] is LogicElementContainer ? m_params[i] : null;
                    continue;
                }
                FuncAliasNameConnect rename = _funcAliasConnects?.FirstOrDefault(r => r.oldname == key);
                if (rename != null)
                    key = rename.newname;
                m_inputs[i] = candidates.FirstOrDefault(c => c.Name == key || c.Label == key);
            }
        }

        /// <summary>
        /// Loest jede Verbindung der Zeile zum Element _element.
        /// </summary>
        public void Disconnect(object _element)
        {
            for (int i = 0; i < PARAMCOUNT; i++)
            {
                if (m_inputs[i] == _element)
                {
                    m_inputs[i] = null;
                    m_params[i] = null;
                }
            }
        }

        /// <summary>
        /// Eine Zeile, die auf die geloeschte Zeile _removed verweist, verliert diesen Verweis.
        /// </summary>
        public void UpdateUpDown(LogicElement _removed, IList<LogicElement> _table)
        {
            if (_removed != this)
                Disconnect(_removed);
        }

        /// <summary>
        /// Zeilen hinter der geloeschten Zeile ruecken um eins nach vorn.
        /// </summary>
        public void UpdateElement_DecIDXChildren(LogicElement _removed)
        {
            if (_removed != this && Index > _removed.Index)
                Index--;
        }

        /// <summary>
        /// CSV-Zeile der Funktions-Exportdatei (Aufbau siehe CsvRecord).
        /// </summary>
        public override string ToString()
        {
            if (Logic == null)
                return Name;
            string function = Logic.Func;
            byte functionId;
            if (LogicTable.m_devdes != null && LogicTable.m_devdes.ListOfFunctions != null && byte.TryParse(Logic.Func, out functionId))
            {
                DeviceDescription.FunctionDescription description = LogicTable.m_devdes.ListOfFunctions.FirstOrDefault(f => f.ID == functionId);
                if (description != null)
                    function = description.name;
            }
            string[] columns = new string[]
            {
                "WELVIRELLogic", Logic.Label, function, Logic.TaskCircleTime,
                Logic.Standin_param.ActAddress, Logic.Standin_param.DecimalPoint, Logic.Feedback_param.Address,
                Logic.DP_param.Address, Logic.DP_param.Mframe, Logic.ActValue_param.Mframe,
                Logic.Intermediate_param.Address, Logic.Intermediate_param.Mframe,
                Logic.Energ_param.Address, Logic.Energ_param.Mframe,
                Logic.Comm, Logic.Err, Logic.Tcyc, Logic.InLink, Logic.Description
            };
            return string.Join(TextOfWELVIREL.strSepCsv, columns);
        }
    }
}
