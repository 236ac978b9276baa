/*
 * Defines the parent-text placeholder: char P, Type.ParentText, a UIStrings label and help text,
 * and the default rule "[P]".
 */
using System;
using System4000.UPC4000.GUI;
namespace System4000.UPC4000.Support.Placeholder
{
    public class ParentTextPlaceholder : Placeholder
    {
        public ParentTextPlaceholder()
        {
        }

        public override char GetChar()
        {
            // P is distinct from GRANDPARENT_CHAR 'G', and each letter has its own case in
            // CreateFromChar.
            return PARENT_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_ParentText;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_ParentText_Help;
        }

        public override Type Id
        {
            get { return Type.ParentText; }
        }
    }
}
