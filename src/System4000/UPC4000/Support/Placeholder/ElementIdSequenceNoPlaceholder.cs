using Welrerix.UPC4000.Support;
using System4000.UPC4000.GUI;

namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as [S] in a text rule, with Id ElementIdSequenceNo.
    /// </summary>
    public class ElementIdSequenceNoPlaceholder : Placeholder
    {
        public ElementIdSequenceNoPlaceholder()
        {
        }


        /// <summary>
        /// CreateFromChar maps this letter back to the class, so the two must agree.
        /// </summary>
        public override char GetChar()
        {
            return ELEMID_SEQ_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_ElementIdSequenceNo;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_ElementIdSequenceNo_Help;
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.ElementIdSequenceNo; } }
    }
}
