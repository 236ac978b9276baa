using Welrerix.UPC4000.Support;

namespace Welrerix.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as 'G' in a text rule, with Id GrandparentTextPlaceholder.
    /// </summary>
    public class GrandparentTextPlaceholder : Placeholder
    {
        public GrandparentTextPlaceholder()
        {
        }


        /// <summary>
        /// Changing this symbol breaks existing text rules that already contain 'G'.
        /// </summary>
        public override char GetChar()
        {
            return 'G';
        }

        public override string GetLabelText()
        {
            return Resources.Language.GetGrandparentText();
        }

        public override string GetDescriptionText()
        {
            return Resources.Language.Get_Grandparent_Hint();
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.GrandparentTextPlaceholder; } }
    }
}
