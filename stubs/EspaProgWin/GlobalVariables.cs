// Stands in for EspaProgWin.Settings.GlobalVariables of the ESPA configuration program (outside
// code): the settings the ESPA view is created with. ConfigurationTypeName plus "View" names the
// view class in EspaProgWin.UserControls; the stand-in has only MainView.
namespace EspaProgWin.Settings
{
    public static class GlobalVariables
    {
        public static string ConfigurationTypeName { get; set; } = "Main";

        public static ExtProtEnum ProtocolType { get; set; }

        public static bool ReadOnlyMode { get; set; }
    }
}
