using Welrerix.UPC4000.Support;

namespace Welrerix.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as lower-case 'e' in a text rule, with Id ElementIdSequencePlaceholder.
    /// </summary>
    public class ElementIdSequencePlaceholder : Placeholder
    {
        public ElementIdSequencePlaceholder()
        {
        }


        /// <summary>
        /// Case matters: upper-case 'E' belongs to ElementIdHostPlaceholder.
        /// </summary>
        public override char GetChar()
        {
            return 'e';
        }

        public override string GetLabelText()
        {
            return Resources.Language.GetElementIdSequenceText();
        }

        public override string GetDescriptionText()
        {
            return Resources.Language.Get_Element_ID_Sequence_Hint();
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.ElementIdSequencePlaceholder; } }
    }
}
