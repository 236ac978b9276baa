using Welrerix.UPC4000.Support;

namespace Welrerix.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as lower-case 't' in a text rule, with Id EventTextPlaceholder.
    /// </summary>
    public class EventTextPlaceholder : Placeholder
    {
        public EventTextPlaceholder()
        {
        }


        /// <summary>
        /// Case matters: upper-case 'T' belongs to ElementTextPlaceholder.
        /// </summary>
        public override char GetChar()
        {
            return 't';
        }

        public override string GetLabelText()
        {
            return Resources.Language.GetEventText();
        }

        public override string GetDescriptionText()
        {
            return Resources.Language.Get_Event_Hint();
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.EventTextPlaceholder; } }
    }
}
