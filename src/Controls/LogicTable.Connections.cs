using System.Collections.Generic;
using System.Windows.Forms;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// Records in _logicList that the logic row an input column refers to is linked to the
        /// function starting at _indexBegin (BuildFunctionLinks). Columns holding no logic row of
        /// this table add nothing.
        /// </summary>
        private void checkIfConnected(object _column, int _indexBegin, Dictionary<int, List<int>> _logicList, DeviceDescription.FunctionDescription _descr)
        {
            LogicElement connected = _column as LogicElement;
            if (connected == null)
                return;
            int index = m_table.IndexOf(connected);
            if (index < 0)
                return;
            if (!_logicList.ContainsKey(index))
                _logicList.Add(index, new List<int>());
            _logicList[index].Add(_indexBegin);
        }

        /// <summary>
        /// Connections read from the configuration's connect table belong to this logic table
        /// (GenerateConnectEntrysFromKDF).
        /// </summary>
        private void TranslateTable(List<ConnectEntry> _connectEntries)
        {
            foreach (ConnectEntry entry in _connectEntries)
            {
                entry.Table = this;
            }
        }
    }
}
