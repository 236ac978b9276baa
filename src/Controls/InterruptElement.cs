using System;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Ein Interrupt der Logiktabelle; haelt seinen KDF-Datensatz (TKDIMTInterrupt).
    /// </summary>
    [Serializable]
    public class InterruptElement : LogicElementContainer
    {
        /// <summary>
        /// Zeile, in der der Interrupt in der Tabelle steht.
        /// </summary>
        [Serializable]
        public class ElementLocation
        {
            public int Line;
        }

        public TKDIMTInterrupt Interrupt;
        public ElementLocation Location = new ElementLocation();
        private int m_number;

        public InterruptElement(TKDIMTInterrupt _interrupt)
        {
            Interrupt = _interrupt;
            int.TryParse(_interrupt.Number, out m_number);
            Name = _interrupt.Number;
        }

        public InterruptElement(int _number)
        {
            m_number = _number;
            Name = _number.ToString();
        }

        public int getInterruptNumber()
        {
            return m_number;
        }

        /// <summary>
        /// CSV-Zeile der Funktions-Exportdatei (Aufbau siehe CsvRecord).
        /// </summary>
        public override string ToString()
        {
            if (Interrupt == null)
                return Name;
            string[] columns = new string[]
            {
                "INTF", Interrupt.LogicType.ToString(), Interrupt.St_Con, Interrupt.Operation, Interrupt.Value,
                Interrupt.TaskCircle, Interrupt.Cons_sourc, Interrupt.Cons_dest, Interrupt.Message, Interrupt.Command
            };
            return string.Join(TextOfWELVIREL.strSepCsv, columns);
        }
    }
}
