using Welrerix.UPC4000.Support.Placeholder;
using Welrerix.UPC4000.Support;

namespace Welrerix.UPC4000.Support.Placeholder
{
    /// <summary>
    /// Placeholder written as '@' in a text rule, with Id CodeTextPlaceholder.
    /// </summary>
    public class CodeTextPlaceholder : Placeholder
    {
        public CodeTextPlaceholder()
        {
        }


        /// <summary>
        /// Changing this symbol breaks existing text rules that already contain '@'.
        /// </summary>
        public override char GetChar()
        {
            return '@';
        }

        public override string GetLabelText()
        {
            return Resources.Language.GetCodeText();
        }

        public override string GetDescriptionText()
        {
            return Resources.Language.Get_Code_Hint();
        }

        public override Placeholder.Type Id { get { return Placeholder.Type.CodeTextPlaceholder; } }
    }
}
