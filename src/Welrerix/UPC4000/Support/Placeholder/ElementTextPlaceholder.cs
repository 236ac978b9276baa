using Welrerix.UPC4000.Support.Placeholder;
using Welrerix.UPC4000.Support;

namespace Welrerix.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as upper-case 'T' in a text rule, with Id ElementTextPlaceholder.
    /// </summary>
    public class ElementTextPlaceholder : Placeholder
    {
        public ElementTextPlaceholder()
        {
        }


        /// <summary>
        /// Case matters: lower-case 't' belongs to EventTextPlaceholder.
        /// </summary>
        public override char GetChar()
        {
            return 'T';
        }

        public override string GetLabelText()
        {
            return Resources.Language.GetElementText();
        }

        public override string GetDescriptionText()
        {
            return Resources.Language.Get_Element_Hint();
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.ElementTextPlaceholder; } }
    }
}
