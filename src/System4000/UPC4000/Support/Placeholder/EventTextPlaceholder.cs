using Welrerix.UPC4000.Support;
using System4000.UPC4000.GUI;

namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as [D] in a text rule, with Id EventText.
    /// </summary>
    public class EventTextPlaceholder : Placeholder
    {
        public EventTextPlaceholder()
        {
        }


        /// <summary>
        /// CreateFromChar maps this letter back to the class, so the two must agree.
        /// </summary>
        public override char GetChar()
        {
            return EVENT_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_EventText;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_EventText_Help;
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.EventText; } }
    }
}
