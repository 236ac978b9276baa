/*
 * Shows a modal yes/no confirmation that also offers a "don't show again" checkbox, and reports
 * whether the user chose yes.
 */
using System4000;


namespace Singletons
{
    internal class MessageDialogs
    {
        public static bool ShowConfirmation()
        {
            MessageBoxSystem4000 msg = new MessageBoxSystem4000();
            msg.ShowCheckBox = true;
            msg.YesNoButtons = true;
            msg.CheckBoxText = "Meldung nicht mehr anzeigen?";
            msg.Text = "Es wurden Fehler gefunden. Wollen Sie diese neu einlesen?";
            msg.ShowDialog();
            // Only YES yields true; the checkbox state is not returned to the caller.
            return (msg.ResultValue == MessageBoxSystem4000.ResultValue_Enum.YES);
        }
    }
}
