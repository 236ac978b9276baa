using System.Drawing;

namespace SYLELIA.System4000
{
    /// <summary>
    /// This holds the event types for status lines shown in a window's info box.
    /// </summary>
    public static class CreateEvents
    {
        public enum InformationsTyp
        {
            /// <summary>
            /// ERROR, INFO and DEFAULT classify a line independently of its colour.
            /// </summary>
            ERROR,
            INFO,
            DEFAULT,
            WARNING
        };

        /// <summary>
        /// UpdateInfoBox wird verwendet, um Info-Ausgaben auf den InfoBox (un sofern vorhanden) unten den Fenstern anzeigen.
        /// </summary>
        public delegate void UpdateInfoBoxEventHandler
        (
            string _lineText,
            Color _lineColor,
            byte _newLinesAfterText,
            InformationsTyp _lineTyp
        );
    }
}
