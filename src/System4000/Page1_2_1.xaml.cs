/*
 * Handles a page that forwards one chosen function key for the given data set and then closes its
 * window. The click handler forwards the key, leaves the function menu and closes the window. The
 * browser Back command is turned off for this page. Each time the page loads it attaches one
 * Navigating handler, which hands every navigation request to the shared
 * GMT4000Window.PageNavigating.
 */
using static System4000.GMT4000Window;
using SYLELIA.System4000;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace System4000
{
    /// <summary>
    /// Logica di interazione per Page1_2_1.xaml
    /// </summary>
    public partial class Page1_2_1 : Page
    {
        public DataSet DataSetItem_Forwad { get; set; }
        private DataSet DataSetItem_Backwad { get; set; }

        public Page1_2_1(DataSet _dataSetItem)
        {
            InitializeComponent();
            DataContext = this;

            DataSetItem_Forwad = _dataSetItem;

            this.Loaded += NavigationPage_Loaded;
            this.CommandBindings.Add(new CommandBinding(NavigationCommands.BrowseBack, BrowseBack, CanBrowseBack));
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Window win;

            // The radios are tested in order and only the first checked one forwards a key.
            // IsChecked is a nullable bool, so "== true" treats an indeterminate state as
            // unchecked. If no radio is checked, no key is forwarded, but the menu exit and window
            // close below still run.
            if (FunctionKeyRadio1.IsChecked == true)
                DataSetItem_Forwad.ForwardFBFunction(FbfFunctionKeyEnum.KEY_UEAB);
            else if (FunctionKeyRadio2.IsChecked == true)
                DataSetItem_Forwad.ForwardFBFunction(FbfFunctionKeyEnum.KEY_BFSAB);
            else if (FunctionKeyRadio3.IsChecked == true)
                DataSetItem_Forwad.ForwardFBFunction(FbfFunctionKeyEnum.KEY_AKUSTIKAB);
            else if (FunctionKeyRadio4.IsChecked == true)
                DataSetItem_Forwad.ForwardFBFunction(FbfFunctionKeyEnum.KEY_RUECKSETZEN);
            else if (FunctionKeyRadio5.IsChecked == true)
                DataSetItem_Forwad.ForwardFBFunction(FbfFunctionKeyEnum.KEY_UEPRUEFEN);

            // The menu exit is requested before the window is closed, while the page still belongs
            // to a window that Window.GetWindow can find.
            DataSetItem_Forwad.ExitFunctionMenu(true);
            win = Window.GetWindow(this);
            win.Close();
        }

        private void CanBrowseBack(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // Reporting false keeps Back disabled while this page is shown, so the empty
            // BrowseBack handler is never reached through the command.
            e.CanExecute = false;
        }

        private void BrowseBack(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        private void NavigationPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once for the same page. Removing the handler before adding
            // it keeps exactly one subscription, and removing a handler that is not attached does
            // nothing.
            NavigationService.Navigating -= new NavigatingCancelEventHandler(this.NavigationService_Navigating);
            NavigationService.Navigating += new NavigatingCancelEventHandler(this.NavigationService_Navigating);
        }





        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            // The page and this handler are passed along with the event arguments, so the shared
            // method can act on this page's own subscription.
            GMT4000Window.PageNavigating(this, NavigationService_Navigating, e);
        }
    }
}
