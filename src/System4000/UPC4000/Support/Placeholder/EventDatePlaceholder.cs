using Welrerix.UPC4000.Support;
using System4000.UPC4000.GUI;

namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as [J] in a text rule, with Id EventDate.
    /// </summary>
    public class EventDatePlaceholder : Placeholder
    {
        public EventDatePlaceholder()
        {
        }


        /// <summary>
        /// CreateFromChar maps this letter back to the class, so the two must agree.
        /// </summary>
        public override char GetChar()
        {
            return EVENTDATE_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_EventDate;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_EventDate_Help;
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.EventDate; } }
    }
}
