using Welrerix.UPC4000.Support;
using System4000.UPC4000.GUI;

namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as [G] in a text rule, with Id GrandparentText.
    /// </summary>
    public class GrandparentTextPlaceholder : Placeholder
    {
        public GrandparentTextPlaceholder()
        {
        }


        /// <summary>
        /// CreateFromChar maps this letter back to the class, so the two must agree.
        /// </summary>
        public override char GetChar()
        {
            return GRANDPARENT_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_GrandparentText;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_GrandparentText_Help;
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.GrandparentText; } }
    }
}
