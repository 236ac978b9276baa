using Welrerix.UPC4000.Support;

namespace Welrerix.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as lower-case 'd' in a text rule, with Id EventTimePlaceholder.
    /// </summary>
    public class EventTimePlaceholder : Placeholder
    {
        public EventTimePlaceholder()
        {
        }


        /// <summary>
        /// Case matters: upper-case 'D' belongs to EventDatePlaceholder.
        /// </summary>
        public override char GetChar()
        {
            return 'd';
        }

        public override string GetLabelText()
        {
            return Resources.Language.GetEventTimeText();
        }

        public override string GetDescriptionText()
        {
            return Resources.Language.Get_Event_Time_Hint();
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.EventTimePlaceholder; } }
    }
}
