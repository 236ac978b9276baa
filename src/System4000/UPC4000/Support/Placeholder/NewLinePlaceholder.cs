/*
 * Defines the new-line placeholder, pairing char N with Type.NewLine and UIStrings texts. It does
 * not override GetTextRule, so its rule is "[N]".
 */
using System4000.UPC4000.GUI;
namespace System4000.UPC4000.Support.Placeholder
{
    public class NewLinePlaceholder : Placeholder
    {
        public NewLinePlaceholder()
        {
        }

        public override char GetChar()
        {
            // NEWLINE_CHAR is the letter PlaceholderFactory.CreateFromChar maps back to this
            // class.
            return NEWLINE_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_NewLine;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_NewLine_Help;
        }

        public override Type Id
        {
            get { return Type.NewLine; }
        }
    }
}
