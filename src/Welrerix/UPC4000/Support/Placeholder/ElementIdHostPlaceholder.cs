using Welrerix.UPC4000.Support;

namespace Welrerix.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as upper-case 'E' in a text rule, with Id ElementIdHostPlaceholder.
    /// </summary>
    public class ElementIdHostPlaceholder : Placeholder
    {
        public ElementIdHostPlaceholder()
        {
        }

        /// <summary>
        /// Case matters: lower-case 'e' belongs to ElementIdSequencePlaceholder.
        /// </summary>
        public override char GetChar()
        {
            return 'E';
        }

        public override string GetLabelText()
        {
            return Resources.Language.GetElementIdHostText();
        }

        public override string GetDescriptionText()
        {
            return Resources.Language.Get_Element_ID_Host_Hint();
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.ElementIdHostPlaceholder; } }
    }
}
