using System4000.UPC4000.GUI;
using Welrerix.UPC4000.Support;

namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as [E] in a text rule, with Id ElementText.
    /// </summary>
    public class ElementTextPlaceholder : Placeholder
    {
        public ElementTextPlaceholder()
        {
        }


        /// <summary>
        /// CreateFromChar maps this letter back to the class, so the two must agree.
        /// </summary>
        public override char GetChar()
        {
            return ELEMENT_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_ElementText;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_ElementText_Help;
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.ElementText; } }
    }
}
