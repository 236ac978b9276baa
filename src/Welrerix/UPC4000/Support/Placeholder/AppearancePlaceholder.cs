using Welrerix.UPC4000.Support;

namespace Welrerix.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as '?' in a text rule, with Id AppearancePlaceholder.
    /// </summary>
    public class AppearancePlaceholder : Placeholder
    {
        public AppearancePlaceholder()
        {
        }


        /// <summary>
        /// Changing this symbol breaks existing text rules that already contain '?'.
        /// </summary>
        public override char GetChar()
        {
            return '?';
        }

        public override string GetLabelText()
        {
            return Resources.Language.GetAppearanceText();
        }

        public override string GetDescriptionText()
        {
            return Resources.Language.Get_Appearance_Hint();
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.AppearancePlaceholder; } }
    }
}
