using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using SYLELIA.System4000;
using static System4000.GMT4000Window;


namespace System4000
{
    public partial class Page1_1_2 : Page
    {
        public DataSet DataSetItem_Forwad { get; set; } 
        public DataSet DataSetItem_Backwad { get; set; }

        public Page1_1_2(DataSet _dataSetItem)
        {
            InitializeComponent();
            DataContext = this;
            DataSetItem_Forwad = _dataSetItem;
            this.Loaded += new RoutedEventHandler(NavigationPage_Loaded);
            this.CommandBindings.Add(new CommandBinding(NavigationCommands.BrowseForward, BrowseForward, CanBrowseForward));
            this.CommandBindings.Add(new CommandBinding(NavigationCommands.BrowseBack, BrowseBack, CanBrowseBack));
            // The page's own step (its >> button) goes on to the next page.
            this.CommandBindings.Add(new CommandBinding(CustomCommands.Forward, BrowseForward));
        }

        // Returns a flag that indicates whether the Browse Back or Browse Forward command can be executed.
        void CanBrowseForward(object sender, CanExecuteRoutedEventArgs e)
        {
            // Forward is disabled as well as Back, so neither navigation command can be executed
            // from this page.
            e.CanExecute = false;
        }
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
            // Looked up on Loaded, once the page is attached to its navigation host.
            NavigationService navService = NavigationService.GetNavigationService(this);
            // Removed before adding so repeated Loaded events never attach the Navigating handler
            // twice.
            navService.Navigating -= new NavigatingCancelEventHandler(NavigationService_Navigating);
            navService.Navigating += new NavigatingCancelEventHandler(NavigationService_Navigating);
        }

        /// <summary>
        /// The choices the page offers for the new control condition.
        /// </summary>
        public Array DataSetFunctions { get; } = Enum.GetValues(typeof(e_DATASETFUNCTION));
        public Array ControlConditions { get; } = Enum.GetValues(typeof(ControlConditionEnum));

        /// <summary>
        /// An LED with an FBF function goes on to Page1_1_1, any other control condition to its
        /// central unit, group and detector numbers on Page1_1_3.
        /// </summary>
        void BrowseForward(object sender, ExecutedRoutedEventArgs e)
        {
            if (DataSetItem_Forwad.DataSetFunction == e_DATASETFUNCTION.FbfFunction)
            {
                NavigationService.Navigate(new Page1_1_1(DataSetItem_Forwad));
            }
            else
            {
                NavigationService.Navigate(new Page1_1_3(DataSetItem_Forwad));
            }
        }

        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            GMT4000Window.PageNavigating(this, NavigationService_Navigating, e);
        }
    }
}
