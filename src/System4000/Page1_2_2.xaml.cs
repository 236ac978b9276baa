/*
 * Shows a page that picks the direction for one data set by comparing it with a list of data sets,
 * and marks the set for the list when the wizard ends. The constructor preselects Forward or Back
 * from that comparison. Both browser commands are disabled. A Navigating handler is attached once
 * on each load and passes requests to GMT4000Window.PageNavigating.
 */
using static System4000.GMT4000Window;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace System4000
{
    /// <summary>
    /// Logica di interazione per Page1_2_2.xaml
    /// </summary>
    public partial class Page1_2_2 : Page
    {

        public DataSet DataSetItem_Forwad { get; set; }
        public DataSet DataSetItem_Backwad { get; set; }


        /// <summary>
        /// This field keeps the list passed to the constructor, but the preselection below reads
        /// the parameter itself.
        /// </summary>
        private ObservableCollection<GMT4000Window.DataSet> DataSetListKEY;




        public Page1_2_2(DataSet _dataSetItem, ObservableCollection<GMT4000Window.DataSet> _dataSetListKEY)
        {
            InitializeComponent();
            DataContext = this;

            DataSetItem_Forwad = _dataSetItem;

            DataSetListKEY = _dataSetListKEY;

            this.Loaded += NavigationPage_Loaded;
            this.CommandBindings.Add(new CommandBinding(NavigationCommands.BrowseForward, BrowseForward, CanBrowseForward));
            this.CommandBindings.Add(new CommandBinding(NavigationCommands.BrowseBack, BrowseBack, CanBrowseBack));

            // A permit match wins over a levels match. If one item shares the permit and another
            // shares the levels, Forward is checked. An empty list, or no match at all, leaves
            // both radios unset and IsEnabled unchanged.
            if (_dataSetListKEY.Any(item => item.permit == this.DataSetItem_Forwad.permit))
            {
                this.ForwardRadioButton.IsChecked = true;
                this.DataSetItem_Forwad.IsEnabled = true;
            }
            else if (_dataSetListKEY.Any(item => item.levels == this.DataSetItem_Forwad.levels))
            {
                this.BackRadioButton.IsChecked = true;
                this.DataSetItem_Forwad.IsEnabled = true;
            }

        }


        /// <summary>
        /// Returning false disables the Forward command, so WPF command routing does not call
        /// BrowseForward while this holds.
        /// </summary>
        private void CanBrowseForward(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
        }

        private void CanBrowseBack(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
        }

        private void BrowseBack(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }




        private void NavigationPage_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler is removed and then added again, so repeated Loaded events still leave a
            // single subscription.
            NavigationService.Navigating -= new NavigatingCancelEventHandler(this.NavigationService_Navigating);
            NavigationService.Navigating += new NavigatingCancelEventHandler(this.NavigationService_Navigating);
        }


        /// <summary>
        /// The last page of its branch: the data set is taken into the list and the wizard
        /// closes.
        /// </summary>
        private void BrowseForward(object sender, ExecutedRoutedEventArgs e)
        {
            // The flag is set before Close, so it is already in place when the window shuts.
            DataSetItem_Forwad.ElementToList = true;
            System.Windows.Window.GetWindow(this).Close();
        }

        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            GMT4000Window.PageNavigating(this, NavigationService_Navigating, e);
        }
    }
}
