using static System4000.GMT4000Window;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using System.Linq;

namespace System4000
{
	public partial class Page1_2
	{
		DataSet _dataSetItem_Forwad;
		DataSet _dataSetItem_Backwad;
		ObservableCollection<DataSet> _dataSetList;


		public DataSet DataSetItem_Forwad { set { _dataSetItem_Forwad = value; } get { return _dataSetItem_Forwad; } }
		public DataSet DataSetItem_Backwad { set { _dataSetItem_Backwad = value; } get { return _dataSetItem_Backwad; } }

		public static long c_PIN_MAX { get { return Singletons.IntConstants.Get(142716); } }

		public Page1_2(DataSet _dataSetItem, ObservableCollection<DataSet> _dataSetListKey)
		{
			this.InitializeComponent();

			this.DataContext = this;

			this._dataSetList = _dataSetListKey;

			this.DataSetItem_Forwad = _dataSetItem;

			this.Loaded += NavigationPage_Loaded;

			CommandBindings.Add(new CommandBinding(CustomCommands.Forward, BrowseForward, CanBrowseForward));
			this.CommandBindings.Add(new CommandBinding(NavigationCommands.BrowseBack, BrowseBack, CanBrowseBack));


		}

		private void CanBrowseForward(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = (c_PIN_MAX != 0) ? true : false;
		}

		private void CanBrowseBack(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = (c_PIN_MAX != 0) ? true : false;
		}

		private void BrowseBack(object sender, ExecutedRoutedEventArgs e)
		{
		}

		private void NavigationPage_Loaded(object sender, System.Windows.RoutedEventArgs e)
		{
			// Runs on Loaded, after InitializeComponent, so the combo box exists; setting it can
			// raise cobOperationRelease_SelectionChanged.
			cobOperationRelease.SelectedItem = DataSetItem_Forwad.OperationRelease;

			// Detach before attaching so repeated Loaded events never register the handler twice.
			this.NavigationService.Navigating -= NavigationService_Navigating;
			this.NavigationService.Navigating += NavigationService_Navigating;
		}

		private void cbKeyNr_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (DataSetItem_Forwad.FunctionTyp == e_FUNCTIONTYP.KEY)
			{
				// The current entry is itself in _dataSetList when it comes from there, so this
				// match can include the entry itself; any key data set with the same number makes
				// the test true.
				if (_dataSetList.Where(p => p.Number == DataSetItem_Forwad.Number).Where(p => p.FunctionTyp == e_FUNCTIONTYP.KEY).Any())
				{
					rbFirst.IsEnabled = (c_PIN_MAX != 0) ? true : false;
					rbThird.IsEnabled = (c_PIN_MAX != 0) ? true : false;
					// Only this branch clears rbSecond; both branches enable rbFirst and rbThird,
					// since c_PIN_MAX is a nonzero constant.
					rbSecond.IsChecked = false;
				}
				else
				{
					rbFirst.IsEnabled = (c_PIN_MAX != 0) ? true : false;
					rbThird.IsEnabled = (c_PIN_MAX != 0) ? true : false;
				}
			}
		}

		private void cbNfcNr_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (DataSetItem_Forwad.FunctionTyp == e_FUNCTIONTYP.NFC)
			{
				// Same rule as the key check, matched on the NFC group for NFC entries only.
				if (_dataSetList.Where(p => p.NFCGroup == DataSetItem_Forwad.NFCGroup).Where(p => p.FunctionTyp == e_FUNCTIONTYP.NFC).Any())
				{
					rbFirst.IsEnabled = (c_PIN_MAX != 0) ? true : false;
					rbThird.IsEnabled = (c_PIN_MAX != 0) ? true : false;
					rbSecond.IsChecked = false;
				}
				else
				{
					rbFirst.IsEnabled = (c_PIN_MAX != 0) ? true : false;
					rbThird.IsEnabled = (c_PIN_MAX != 0) ? true : false;
				}
			}
		}

		private void cobOperationRelease_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Convert.ToInt32 turns a null selection into 0, which is then stored as the release
			// mode.
			DataSetItem_Forwad.OperationRelease = Convert.ToInt32(cobOperationRelease.SelectedItem);
		}

		/// <summary>
		/// The choices the page offers for the new operation.
		/// </summary>
		public Array FunctionTyps { get; } = Enum.GetValues(typeof(e_FUNCTIONTYP));
		public Array DataSetFunctions { get; } = Enum.GetValues(typeof(e_DATASETFUNCTION));
		public Array Operations { get; } = Enum.GetValues(typeof(SYLELIA.System4000.OperationEnum));

		/// <summary>
		/// A key with an FBF function goes on to Page1_2_1, any other operation to Page1_2_3,
		/// which checks it against the data sets of the same number.
		/// </summary>
		private void BrowseForward(object sender, ExecutedRoutedEventArgs e)
		{
			if (DataSetItem_Forwad.DataSetFunction == e_DATASETFUNCTION.FbfFunction)
			{
				NavigationService.Navigate(new Page1_2_1(DataSetItem_Forwad));
			}
			else
			{
				NavigationService.Navigate(new Pages.Page1_2_3(DataSetItem_Forwad, _dataSetList));
			}
		}

		private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
		{
			GMT4000Window.PageNavigating(this, NavigationService_Navigating, e);
		}
	}
}
