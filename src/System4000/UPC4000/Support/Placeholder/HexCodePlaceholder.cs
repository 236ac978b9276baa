/*
 * Defines the hex-code placeholder: char X, a label and help text from UIStrings, Id HexCode, and
 * a text rule that adds a length of 2.
 */
using System4000.UPC4000.GUI;
namespace System4000.UPC4000.Support.Placeholder
{
    public class HexCodePlaceholder : Placeholder
    {
        public HexCodePlaceholder()
        {
        }

        public override char GetChar()
        {
            return HEXCODE_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_HexCode;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_HexCode_Help;
        }

        public override string GetTextRule()
        {
            // Replaces the base rule by appending ':2' after the char, so 'X' is rendered with a
            // length field instead of as a bare bracketed letter.
            return string.Format("[{0}:{1}]", GetChar(), 2);
        }

        public override Type Id
        {
            get { return Type.HexCode; }
        }
    }
}
