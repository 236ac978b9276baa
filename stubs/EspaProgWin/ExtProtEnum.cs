// Stands in for EspaProgWin.Settings.ExtProtEnum of the ESPA configuration program (outside code):
// the protocol kinds its views build hardware objects for.
namespace EspaProgWin.Settings
{
    public enum ExtProtEnum
    {
        HOL,
        MOD,
        UNI
    }
}
