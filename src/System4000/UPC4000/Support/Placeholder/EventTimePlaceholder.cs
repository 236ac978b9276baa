using Welrerix.UPC4000.Support;
using System4000.UPC4000.GUI;

namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as [H] in a text rule, with Id EventTime.
    /// </summary>
    public class EventTimePlaceholder : Placeholder
    {
        public EventTimePlaceholder()
        {
        }


        /// <summary>
        /// CreateFromChar maps this letter back to the class, so the two must agree.
        /// </summary>
        public override char GetChar()
        {
            return EVENTTIME_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_EventTime;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_EventTime_Help;
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.EventTime; } }
    }
}
