using Welrerix.UPC4000.Support;
using System4000.UPC4000.GUI;

namespace System4000.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as [R] in a text rule, with Id ElementIdHost.
    /// </summary>
    public class ElementIdHostPlaceholder : Placeholder
    {
        public ElementIdHostPlaceholder()
        {
        }

        /// <summary>
        /// CreateFromChar maps this letter back to the class, so the two must agree.
        /// </summary>
        public override char GetChar()
        {
            return ELEMID_HOST_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_ElementIdHost;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_ElementIdHost_Help;
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.ElementIdHost; } }
    }
}
