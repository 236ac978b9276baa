/*
 * Defines the system-time placeholder: char K, Type.SystemTime, a UIStrings label and help text,
 * and the inherited rule "[K]".
 */
using System4000.UPC4000.GUI;
namespace System4000.UPC4000.Support.Placeholder
{
    public class SystemTimePlaceholder : Placeholder
    {
        public SystemTimePlaceholder()
        {
        }

        public override char GetChar()
        {
            return SYSTIME_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_SystemTime;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_SystemTime_Help;
        }

        public override Type Id
        {
            // SystemTime is 10, so CreateFromInt(10) builds this class.
            get { return Type.SystemTime; }
        }
    }
}
