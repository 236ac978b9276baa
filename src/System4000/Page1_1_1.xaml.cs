/*
 * Lets the user pick one of six LED fault functions with radio buttons, saves the choice and
 * switches Digi clique on in the passed DataSet, then closes the window hosting the page. Browse
 * Back is always disabled. After the page loads, every navigation attempt is passed to
 * GMT4000Window.PageNavigating.
 */
using static System4000.GMT4000Window;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// Interaction logic for Page1_1_1.xaml
    /// </summary>
    public partial class Page1_1_1 : Page
    {
        /// <summary>
        /// The DataSet handed in by the constructor. Every save on this page writes to it.
        /// </summary>
        public DataSet DataSetItem_Forwad { get; set; }
        DataSet DataSetItem_Backwad { get; set; }

        public Page1_1_1(DataSet _dataSetItem)
        {
            InitializeComponent();
            // Lets the XAML bindings resolve against this page's own properties.
            DataContext = this;
            DataSetItem_Forwad = _dataSetItem;
            // The navigation service can only be found once the page is hosted, so hooking it
            // waits for Loaded.
            this.Loaded += new RoutedEventHandler(NavigationPage_Loaded);
            // With CanBrowseBack always returning false, the Back command stays disabled.
            this.CommandBindings.Add(new CommandBinding(NavigationCommands.BrowseBack, BrowseBack, CanBrowseBack));
        }
        
        /// <summary>
        /// This will be used to save the setting of the selected radio button.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Save the fault function of the selected radio button
            if (RadioLed1.IsChecked == true)
            {
                // If no radio button is checked, no fault function is saved, but Digi clique is
                // still switched on below.
                DataSetItem_Forwad.SaveFaultFunction(FbfFunctionLedEnum.FAULT_FUNCTION_MODULETYPE_0);
            }
            else if (RadioLed2.IsChecked == true)
            {
                DataSetItem_Forwad.SaveFaultFunction(FbfFunctionLedEnum.FAULT_FUNCTION_MODULETYPE_1);
            }
            else if (RadioLed3.IsChecked == true)
            {
                DataSetItem_Forwad.SaveFaultFunction(FbfFunctionLedEnum.FAULT_FUNCTION_MODULETYPE_2);
            }
            else if (RadioLed4.IsChecked == true)
            {
                DataSetItem_Forwad.SaveFaultFunction(FbfFunctionLedEnum.FAULT_FUNCTION_MODULETYPE_3);
            }
            else if (RadioLed5.IsChecked == true)
            {
                DataSetItem_Forwad.SaveFaultFunction(FbfFunctionLedEnum.FAULT_FUNCTION_MODULETYPE_4);
            }
            else if (RadioLed6.IsChecked == true)
            {
                DataSetItem_Forwad.SaveFaultFunction(FbfFunctionLedEnum.FAULT_FUNCTION_MODULETYPE_5);
            }

            // Switch the Digi clique mode on
            DataSetItem_Forwad.SaveDigiClique(true);
            // The page's Parent must be a Window here, or this cast throws InvalidCastException.
            Window parentWindow = (Window)this.Parent;
            parentWindow.Close();
        }

        // Returns a flag that indicates whether the Browse Back or Browse Forward command can be executed.
        void CanBrowseBack(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
        }

        // Executes the Browse Back or Browse Forward Command.
        void BrowseBack(object sender, ExecutedRoutedEventArgs e)
        {
           
        }
        private void NavigationPage_Loaded(object sender, RoutedEventArgs e)
        {
            NavigationService navService = NavigationService.GetNavigationService(this);
            // Removing before adding keeps the handler attached only once when Loaded fires again.
            navService.Navigating -= new NavigatingCancelEventHandler(NavigationService_Navigating);
            navService.Navigating += new NavigatingCancelEventHandler(NavigationService_Navigating);
        }

        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            // Passes this page, this handler and the event args to the shared window logic.
            GMT4000Window.PageNavigating(this, NavigationService_Navigating, e);
        }
    }
}
