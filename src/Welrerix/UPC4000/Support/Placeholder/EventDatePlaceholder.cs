using Welrerix.UPC4000.Support;

namespace Welrerix.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as upper-case 'D' in a text rule, with Id EventDatePlaceholder.
    /// </summary>
    public class EventDatePlaceholder : Placeholder
    {
        public EventDatePlaceholder()
        {
        }


        /// <summary>
        /// Case matters: lower-case 'd' belongs to EventTimePlaceholder.
        /// </summary>
        public override char GetChar()
        {
            return 'D';
        }

        public override string GetLabelText()
        {
            return Resources.Language.GetEventDateText();
        }

        public override string GetDescriptionText()
        {
            return Resources.Language.Get_Event_Date_Hint();
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.EventDatePlaceholder; } }
    }
}
