using System4000.UPC4000.GUI;
using Welrerix.UPC4000.Support;

namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as [C] in a text rule, with Id CodeText.
    /// </summary>
    public class CodeTextPlaceholder : Placeholder
    {
        public CodeTextPlaceholder()
        {
        }


        /// <summary>
        /// CreateFromChar maps this letter back to the class, so the two must agree.
        /// </summary>
        public override char GetChar()
        {
            return CODE_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_CodeText;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_CodeText_Help;
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.CodeText; } }
    }
}
