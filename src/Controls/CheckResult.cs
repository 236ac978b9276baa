using System;
using System.Drawing;

namespace Controls
{
    /// <summary>
    /// Schwere eines Pruefergebnisses der Logiktabelle.
    /// </summary>
    public enum ExceptionLevel
    {
        INFO = 0,
        WARNUNG = 1,
        ERROR = 2
    }

    /// <summary>
    /// Ein Ergebnis der Sprung-/Aliaspruefung: Text, Farben der Anzeige und Art des Befunds.
    /// </summary>
    public class CheckResult
    {
        public enum ResultType
        {
            OnlyInfo = 0,
            InVisible,
            HasMoreDestination,
            GlobalExists
        }

        public string Text;
        public Color[] Colors;
        public ResultType Itemtype;
        public ExceptionLevel eMessage;

        public CheckResult(string _text, Color[] _colors, ResultType _type)
        {
            Text = _text;
            Colors = _colors;
            Itemtype = _type;
            switch (_type)
            {
                case ResultType.OnlyInfo:
                    eMessage = ExceptionLevel.INFO;
                    break;
                case ResultType.GlobalExists:
                    eMessage = ExceptionLevel.WARNUNG;
                    break;
                default:
                    eMessage = ExceptionLevel.ERROR;
                    break;
            }
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
