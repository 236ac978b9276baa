/*
 * Defines a callback taking a line of text, its colour, a count of line breaks after it and a
 * category.
 */
using System.Drawing;

namespace MelreTia
{
    public static class CreateEvents
    {
        public enum InformationsTyp
        {
            ERROR,
            INFO,
            DEFAULT
        };

        public delegate void UpdateInfoBoxEventHandler
        (
            string _lineText,
            Color _lineColor,
            byte _newLinesAfterText,
            InformationsTyp _lineTyp
        );
    }
}
