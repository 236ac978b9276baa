/*
 * Logo modes numbered 0 to 9; after TEXTLOGO at 2, each member counts on by one.
 */
namespace System4000
{
    public enum LogoModeEnum
    {
        KEINLOGO    = 0,
        GRAFIKLOGO  = 1,
        TEXTLOGO    = 2,
        TKDLOGO,
        ObdazoLOGO,
        BFTLOGO,
        JaltazoLOGO,
        ENGELLOGO,
        SimpleMode,
        ProMode,
    }

}
