using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Linq;

namespace System4000
{
  public partial class Page1_2_4 : Page
  {
    private System.Collections.ObjectModel.ObservableCollection<GMT4000Window.DataSet> _dataSetListKEY;

    #region Public Properties
    public GMT4000Window.DataSet DataSetItem_Forwad { get; set; }
    public GMT4000Window.DataSet DataSetItem_Backwad { get; set; }
    #endregion Public Properties

    #region Constructor
    /// <summary>
    /// Page1_2_4 Constructor
    /// </summary>
    public Page1_2_4(GMT4000Window.DataSet _dataSetItem, System.Collections.ObjectModel.ObservableCollection<GMT4000Window.DataSet> _dataSetListKEY)
    {
      this.InitializeComponent();
      // The page is its own binding source, so XAML bindings resolve against DataSetItem_Forwad.
      this.DataContext = this;
      this.DataSetItem_Forwad = _dataSetItem;

      this._dataSetListKEY = _dataSetListKEY;

      this.Loaded += NavigationPage_Loaded;

      // Both handlers report CanExecute as false, so the commands start out disabled.
      this.CommandBindings.Add( new CommandBinding ( NavigationCommands.BrowseForward, BrowseForward, CanBrowseForward ) );
      this.CommandBindings.Add( new CommandBinding ( NavigationCommands.BrowseBack, BrowseBack, CanBrowseBack ) );

#if GMT_KEYRECORD_MODEL // the key records (KEY, CLAS, PROD, SERIAL, module/line/class counters) and NavigationPage/BackgroundGC of another program
      int nrMelder = _dataSetListKEY.Where(dataItem => dataItem.KEY.Contains(_dataSetItem.KEY) && dataItem.SERIAL_0 == 0xe3 && dataItem.SERIAL_1 == 0xff).Count();
      int nrZentrale = _dataSetListKEY.Where(dataItem => dataItem.KEY == _dataSetItem.KEY && dataItem.SERIAL_0 == 0xe3 && dataItem.SERIAL_1 == 0xff).Count();

      // This assigns IsExtendedModulTypInformation from BackgroundGC.IS_UPC and then branches on
      // the assigned value, so the shared flag is updated on every construction.
      if(NavigationPage.IsExtendedModulTypInformation = BackgroundGC.IS_UPC ? true : false)
      {
        // Extended mode shows the formatted numbers of the record; FirstTextBlock is left unset in
        // simple mode.
        FirstTextBlock.Text  = GMT4000Window.DataSet.MODUL_COUNTER_TO_NR_FORMAT(_dataSetItem);
        SecondTextBlock.Text = GMT4000Window.DataSet.LINE2V2_COUNTER_TO_NR_FORMAT(_dataSetItem);
        ThirdTextBlock.Text  = GMT4000Window.DataSet.CLAS_COUNTER_TO_NR_FORMAT(_dataSetItem);
      }
      else
      {
        // Simple mode uses the line labels only for these class and PROD pairs; class 0xe8
        // qualifies with PROD 0 alone.
        if((_dataSetItem.CLAS == 0xe3 && (_dataSetItem.PROD == 0 || _dataSetItem.PROD == 1))
          || (_dataSetItem.CLAS == 0xe7 && (_dataSetItem.PROD == 0 || _dataSetItem.PROD == 1))
          || (_dataSetItem.CLAS == 0xe8 && _dataSetItem.PROD == 0)
          || (_dataSetItem.CLAS == 0xa9 && (_dataSetItem.PROD == 0 || _dataSetItem.PROD == 1)))
        {
          SecondTextBlock.Text = Properties.Resources.LineGroupLabel;
          ThirdTextBlock.Text = Properties.Resources.LineDetectorLabel;
        }
        else
        {
          SecondTextBlock.Text = Properties.Resources.GroupLabel;
          ThirdTextBlock.Text = Properties.Resources.DetectorLabel;
        }
      }
#endif
    }
    #endregion Constructor

    #region Public Static Properties
    /// <summary>
    /// All three limits equal int.MaxValue (2147483647), even though they are typed as long.
    /// </summary>
    public static long c_ZENTRALE_MAX
    {
      get => 0x7FFFFFFF;
    }

    public static long c_GRUPPE_MAX
    {
      get => 0x7FFFFFFF;
    }

    public static long c_MELDER_MAX
    {
      get => 0x7FFFFFFF;
    }
    #endregion Public Static Properties

    #region Private Functions
    private void CanBrowseForward(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = false;
    }

    private void BrowseForward(object sender, ExecutedRoutedEventArgs e)
    {
#if GMT_KEYRECORD_MODEL // the time synchronisation check of another program's wizard
      // The flag is cleared before the window closes, so leaving by this path skips the time
      // synchronisation check.
      NavigationPage.CheckTimeSynchronisationNeed = false;
#endif

      // GetWindow returns the window that hosts this page; closing it ends the wizard.
      System.Windows.Window window = System.Windows.Window.GetWindow(this);
      window.Close();
    }

    private void CanBrowseBack(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = false;
    }

    private void BrowseBack(object sender, ExecutedRoutedEventArgs e)
    {
    }
    #endregion Private Functions

    #region Event 'NavigationPage_Loaded'
    /// <summary>
    /// NavigationPage_Loaded
    /// </summary>
    private void NavigationPage_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
      // Removing the handler before adding it keeps exactly one subscription, because Loaded fires
      // again each time the page is shown.
      NavigationService.GetNavigationService(this).Navigating -= NavigationService_Navigating;
      NavigationService.GetNavigationService(this).Navigating += NavigationService_Navigating;
    }
    #endregion Event 'NavigationPage_Loaded'

    private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
    {
      GMT4000Window.PageNavigating(this, NavigationService_Navigating, e);
    }
  }
}
