using System;
using System.Collections.Generic;
using System.Linq;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Gemeinsame Basis der Elemente der Logiktabelle (Logik, Eingang, Ausgang, Interrupt,
    /// globale Variable): Name, Bezeichnung und Position, ueber die die Elemente in den
    /// Parametern der Logikzeilen gefunden werden.
    /// </summary>
    [Serializable]
    public class LogicElementContainer
    {
        /// <summary>
        /// Wofuer ein Element beim Aufloesen eines Schluessels gesucht wird.
        /// </summary>
        public enum ElementUsage
        {
            Logic = 0,
            Macro,
            Jump,
            Call
        }

        public int ID;
        public string Name = "";
        public string Label = "";
        public object Tag;
        public int m_position;

        public int id
        {
            get { return ID; }
            set { ID = value; }
        }

        /// <summary>
        /// Liefert den Schluessel (Namen) des Elements an der 1-basierten Position _position der
        /// Liste; ein in _renames umbenannter Alias wird unter seinem neuen Namen geliefert.
        /// </summary>
        public string GetElementKey(int _position, IList<LogicElement> _elements, ElementUsage _usage, List<FuncAliasNameConnect> _renames)
        {
            if (_elements == null || _position < 1 || _position > _elements.Count)
                return _position.ToString();
            LogicElement element = _elements[_position - 1];
            string key = string.IsNullOrEmpty(element.AliasName) ? element.Name : element.AliasName;
            FuncAliasNameConnect rename = _renames?.FirstOrDefault(r => r.oldname == key);
            return rename != null ? rename.newname : key;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
