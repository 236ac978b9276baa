using System.Drawing;
using System.Linq;

namespace Controls
{
    /// <summary>
    /// Einzelpruefungen der Logikzeilen.
    /// </summary>
    public static class CheckFactory
    {
        /// <summary>
        /// Prueft die Sprungparameter einer Zeile: ein Parameter vom Typ FuncAliasName, der einen
        /// Alias nennt, zu dem kein Element gefunden wurde, ist ein Fehler. Ohne Befund null.
        /// </summary>
        public static CheckResult GeneralCheckJump(LogicElement _element)
        {
            if (_element == null || LogicTable.m_devdes == null || LogicTable.m_devdes.ListOfFunctions == null)
                return null;
            DeviceDescription.FunctionDescription function = LogicTable.m_devdes.ListOfFunctions.FirstOrDefault(f => f.ID == _element.FunctionCodeNumber);
            if (function == null || !function.isjump || function.InputType == null)
                return null;
            object[] parameters = { _element.Param1, _element.Param2, _element.Param3, _element.Param4, _element.Param5, _element.Param6, _element.Param7, _element.Param8 };
            object[] inputs = { _element.Input1, _element.Input2, _element.Input3, _element.Input4, _element.Input5, _element.Input6, _element.Input7, _element.Input8 };
            for (int i = 0; i < function.InputType.Count && i < parameters.Length; i++)
            {
                string alias = parameters[i] as string;
                if (function.InputType[i] == "FuncAliasName" && !string.IsNullOrEmpty(alias) && inputs[i] == null)
                {
                    return new CheckResult($"Alias für Sprung nicht definiert: {alias}", new Color[4]
                    {
                        Color.Red,
                        Color.Red,
                        Color.Red,
                        Color.Red,
                    }, CheckResult.ResultType.InVisible);
                }
            }
            return null;
        }
    }
}
