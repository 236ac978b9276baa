using System.Collections.Generic;
using SYLELIA.System4000;

namespace System4000
{
    public partial class GlobalViewItem
    {
        /// <summary>
        /// The inputs of the item: the input elements of its logic table, to which a new
        /// InputElement(item, record) attaches itself.
        /// </summary>
        public IEnumerable<Controls.InputElement> IterateInputs
        {
            get { return LogicTableControl.m_inputelements; }
        }

        /// <summary>
        /// The interface of a value of the interface dictionary (GenInterfaceDictionary).
        /// </summary>
        public eInterface GetInterface(int _index)
        {
            return (eInterface)_index;
        }

        /// <summary>
        /// The number of the item's analog elements, the measured-value inputs of its logic table
        /// (tolerances, distances) that the function export writes.
        /// </summary>
        public int analogcount
        {
            get { return LogicTableControl.m_inputelements.Count; }
        }

        public Controls.InputElement GetAnalogByIndex(int _index)
        {
            return LogicTableControl.m_inputelements[_index];
        }
    }
}
