/*
 * Defines the type-text placeholder: char T, Type.TypeText, a UIStrings label and help text, and
 * the inherited rule "[T]".
 */
using System;
using System4000.UPC4000.GUI;
namespace System4000.UPC4000.Support.Placeholder
{
    public class TypeTextPlaceholder : Placeholder
    {
        public TypeTextPlaceholder()
        {
        }

        public override char GetChar()
        {
            return TYPE_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_TypeText;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_TypeText_Help;
        }

        public override Type Id
        {
            // TypeText is 7, so CreateFromInt(7) builds this class, and CreateFromChar('T') does
            // as well.
            get { return Type.TypeText; }
        }
    }
}
