using System.Collections.Generic;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Eine Zeile des Verbindungs-CSV-Exports: ein Eingang mit seinen Ausgaengen.
    /// </summary>
    public class InputConnection
    {
        public int ID;
        public TKDIMTIn Input;
        public List<OutputElement> OutputList = new List<OutputElement>();
        public ConnectEntry.LogicConnect_e LogicConnect;
        public ConnectEntry.OutputFunction_e OutputFunction;
        public ConnectEntry.SelectionType_e selectiontype;
        public int NumberOfConnections;
    }
}
