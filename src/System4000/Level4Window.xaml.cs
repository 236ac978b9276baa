using System.Windows;

namespace System4000
{
    /// <summary>
    /// Asks whether the level-4 functions are to be switched on (GlobalView's special menu): OK
    /// gives the dialog result true. The window also holds the texts the main window reads from it,
    /// looked up by their names in the program's resources (the name where the resources hold none).
    /// </summary>
    public partial class Level4Window : Window
    {
        public Level4Window()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        #region Texts
        public static string RibbonAddToQuickAccessToolBar => GetText("RibbonAddToQuickAccessToolBar");
        public static string RibbonRemoveFromQuickAccessToolBar => GetText("RibbonRemoveFromQuickAccessToolBar");
        public static string RibbonShowQuickAccessToolBarAbove => GetText("RibbonShowQuickAccessToolBarAbove");
        public static string RibbonShowQuickAccessToolBarBelow => GetText("RibbonShowQuickAccessToolBarBelow");
        public static string RibbonMinimizeRibbon => GetText("RibbonMinimizeRibbon");
        public static string RibbonMaximizeRibbon => GetText("RibbonMaximizeRibbon");
        public static string MissingSetUpHint1 => GetText("MissingSetUpHint1");
        public static string MsgBoxTitle => GetText("MsgBoxTitle");
        public static string PGChanges => GetText("PGChanges");
        public static string SaveChangesTitle => GetText("SaveChangesTitle");
        public static string FileDialog_ProjFileFilter => GetText("FileDialog_ProjFileFilter");
        public static string ClearReportHint => GetText("ClearReportHint");
        public static string ChangeLngQuestion => GetText("ChangeLngQuestion");

        private static string GetText(string _name)
        {
            return Functions.GetStringResource(_name);
        }
        #endregion
    }
}
