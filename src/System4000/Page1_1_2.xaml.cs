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
        }

        // Returns a flag that indicates whether the Browse Back or Browse Forward command can be executed.
        void CanBrowseForward(object sender, CanExecuteRoutedEventArgs e)
        {
            // Forward leads on to the next page; Back stays disabled.
            e.CanExecute = true;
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
    }
}
