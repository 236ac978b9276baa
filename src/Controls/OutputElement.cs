using System;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Ein Ausgang der Logiktabelle; haelt seinen KDF-Datensatz (TKDIMTOut).
    /// </summary>
    [Serializable]
    public class OutputElement : LogicElementContainer
    {
        /// <summary>
        /// Kanal und Statistik-Einstellung eines Ausgangs fuer den Excel-Export.
        /// </summary>
        [Serializable]
        public class OutputSettings
        {
            public string TypeName = "";
            public string Channel = "";
            public string StatsType = "None";

            public string GetTypeName(bool _long)
            {
                return TypeName;
            }
        }

        [NonSerialized]
        public LogicTable m_table;

        public TKDIMTOut Output;
        public bool UseCycle;
        public int Address;
        public int Index;
        public int Bit;
        public int enumTrendingStatsType;
        public OutputSettings Settings = new OutputSettings();

        public OutputElement(TKDIMTOut _output)
        {
            Output = _output ?? new TKDIMTOut();
        }

        public OutputElement(LogicTable _table, TKDIMTOut _output, bool _useCycle) : this(_output)
        {
            m_table = _table;
            UseCycle = _useCycle;
        }

        public TKDIMTOut Element
        {
            get { return Output; }
        }

        public TKDIMTOut QUAVIDEX
        {
            get { return Output; }
        }

        /// <summary>
        /// Der KDF-Datensatz, der fuer diesen Ausgang geschrieben wird.
        /// </summary>
        public TKDIMTOut Generate_TKDIMT()
        {
            return Output;
        }

        /// <summary>
        /// CSV-Zeile der Funktions-Exportdatei (Aufbau siehe CsvRecord).
        /// </summary>
        public override string ToString()
        {
            string[] columns = new string[]
            {
                "DO", Output.Devicelabel, Output.DeviceName, Output.Interface.ToString(),
                Output.Number, Output.Address, Output.Flags.ToString()
            };
            return string.Join(TextOfWELVIREL.strSepCsv, columns);
        }
    }
}
