/*
 * Defines the object-text placeholder: char O, Type.ObjectText, and its UIStrings label and help.
 * The inherited rule renders it as "[O]".
 */
using System4000.UPC4000.GUI;
namespace System4000.UPC4000.Support.Placeholder
{
    public class ObjectTextPlaceholder : Placeholder
    {
        public ObjectTextPlaceholder()
        {
        }

        public override char GetChar()
        {
            // CreateFromChar maps 'O' back to this class and CreateFromId maps ObjectText to it,
            // so the char and the Id must stay paired.
            return OBJECT_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_ObjectText;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_ObjectText_Help;
        }

        public override Type Id
        {
            get { return Type.ObjectText; }
        }
    }
}
