using System;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Eine globale Variable der Logiktabelle (Funktionsalias der Tabelle Globvar).
    /// </summary>
    [Serializable]
    public class GlobVarElement : LogicElementContainer
    {
        public TKDIMTFuncAlias Alias;

        public GlobVarElement(TKDIMTFuncAlias _alias)
        {
            Alias = _alias;
            Name = _alias.Name;
            Label = _alias.Name;
        }

        /// <summary>
        /// CSV-Zeile der Funktions-Exportdatei (Aufbau siehe CsvRecord).
        /// </summary>
        public override string ToString()
        {
            return string.Join(TextOfWELVIREL.strSepCsv, new string[] { "WELVIRELLogic123", Alias.Name, Alias.err });
        }
    }
}
