using Welrerix.UPC4000.Support;
using System4000.UPC4000.GUI;

namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as [M] in a text rule, with Id Appearance.
    /// </summary>
    public class AppearancePlaceholder : Placeholder
    {
        public AppearancePlaceholder()
        {
        }


        /// <summary>
        /// CreateFromChar maps this letter back to the class, so the two must agree.
        /// </summary>
        public override char GetChar()
        {
            return APPEARANCE_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_Appearance;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_Appearance_Help;
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.Appearance; } }
    }
}
