using Welrerix.UPC4000.Support;
using System4000.UPC4000.GUI;

namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as [A] in a text rule, with Id AddressText.
    /// </summary>
    public class AddressTextPlaceholder : Placeholder
    {
        public AddressTextPlaceholder()
        {
        }


        /// <summary>
        /// CreateFromChar maps this letter back to the class, so the two must agree.
        /// </summary>
        public override char GetChar()
        {
            return ADDRESS_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_AddressText;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_AddressText_Help;
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.AddressText; } }
    }
}
