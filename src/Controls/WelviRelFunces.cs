using System.Collections.Generic;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Baut aus den Datensaetzen einer WELVIREL-Importdatei die Elemente der Logiktabelle.
    /// </summary>
    public static class WelviRelFunces
    {
        public static LogicElement CreateWELVIRELFunction(TKDIMTLogic _logic)
        {
            return new LogicElement(_logic);
        }

        public static InputElement CreateWELVIRELInput(TKDIMTIn _input)
        {
            return new InputElement(_input);
        }

        public static OutputElement CreateWELVIRELOutput(TKDIMTOut _output)
        {
            return new OutputElement(_output);
        }

        public static InterruptElement CreateWELVIRELInterrupt(TKDIMTInterrupt _interrupt)
        {
            return new InterruptElement(_interrupt);
        }

        /// <summary>
        /// Verknuepft die Parameter einer importierten Funktion mit den bis dahin gelesenen
        /// Elementen.
        /// </summary>
        public static void WelviRelFuncCreation(LogicElement _logic, IEnumerable<LogicElement> _logicElements, List<OutputElement> _outputs, List<InputElement> _inputs, List<InterruptElement> _interrupts, List<GlobVarElement> _globvars, List<MacroKonfig> _macros, List<MacroParameter> _macroParameters, List<FuncAliasNameConnect> _funcAliasConnects)
        {
            _logic.CreateRowDataViewTable(_logicElements, _outputs, _inputs, _interrupts, _globvars, _macros, _macroParameters, _funcAliasConnects);
        }
    }
}
