using System;
using System.Collections.Generic;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Beschreibung eines Eingangs fuer die Anzeige seiner Verbindungen: Modus-Bits (StartByte),
    /// Zaehler der Verbindungen und die Liste der verbundenen Schnittstellen.
    /// </summary>
    [Serializable]
    public class InputDescription
    {
        /// <summary>
        /// Eine verbundene Schnittstelle des Eingangs.
        /// </summary>
        [Serializable]
        public class ConnListEle
        {
            public ConnectEntry.SelectionType_e Type;
            public string Interface;
            public TKDIMTOut keyEle;
        }

        public int StartByte;
        public int StartWord;
        public int StartRelais;
        public List<ConnListEle> ConnList;

        public InputDescription(int _startByte, int _startWord, int _startRelais, List<ConnListEle> _connList)
        {
            StartByte = _startByte;
            StartWord = _startWord;
            StartRelais = _startRelais;
            ConnList = _connList ?? new List<ConnListEle>();
        }

        public List<ConnListEle> connList
        {
            get { return ConnList; }
        }

        public int GetInputMode()
        {
            return StartByte;
        }

        public void ChangeInputMode(int _mode)
        {
            StartByte = _mode;
        }

        public int GetCountOfOrElements()
        {
            return StartRelais;
        }

        public void ChangeCountOfORElements(int _count)
        {
            StartRelais = _count;
        }

        public int GetCountOfBRElements()
        {
            return StartWord;
        }

        public void ChangeCountOfBRElements(int _count)
        {
            StartWord = _count;
        }
    }
}
