using System;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Ein Makro der Makrotabelle (Funktionsalias mit Makro-Untertyp), zur Auswahl in den
    /// Logikzeilen.
    /// </summary>
    [Serializable]
    public class MacroKonfig : LogicElementContainer
    {
        public TKDIMTFuncAlias Alias;

        public MacroKonfig(TKDIMTFuncAlias _alias)
        {
            Alias = _alias;
            Name = _alias.Name;
            Label = _alias.Name;
        }
    }
}
