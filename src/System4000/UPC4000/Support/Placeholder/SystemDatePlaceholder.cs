/*
 * Defines the system-date placeholder: char L, Type.SystemDate, a UIStrings label and help text,
 * and the inherited rule "[L]".
 */
using System;
using System4000.UPC4000.GUI;
namespace System4000.UPC4000.Support.Placeholder
{
    public class SystemDatePlaceholder : Placeholder
    {
        public SystemDatePlaceholder()
        {
        }

        public override char GetChar()
        {
            return SYSDATE_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_SystemDate;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_SystemDate_Help;
        }

        public override Type Id
        {
            // Type.SystemDate is 11, so CreateFromInt(11) builds this class.
            get { return Type.SystemDate; }
        }
    }
}
