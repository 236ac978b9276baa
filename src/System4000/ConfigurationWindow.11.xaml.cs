using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        #region New_Operation
        private void NewOperation_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
	    {
		    var b = false;

		    // SelectedIndex is zero-based and e_FUNCTIONTYP starts one higher, so tab 0 maps to
		    // enum value 1 (KEY) and tab 1 to NFC.
		    var tabItem = (GMT4000Window.e_FUNCTIONTYP)SecondDataTabControl.SelectedIndex + 1;

		    // The two tabs are the key and the NFC data sets of the item; a new data set of
		    // either kind may always be created.
		    if (tabItem == GMT4000Window.e_FUNCTIONTYP.KEY || tabItem == GMT4000Window.e_FUNCTIONTYP.NFC)
		    {
			    b = true;
		    }

		    e.CanExecute = b;
	    }

	    private void NewOperation_Command_Executed(object sender, ExecutedRoutedEventArgs e)
	    {
		    var result = Window_newUhr.Show(GMT4000Window.e_DATASETTYP.Operation,
			    KeyDataSets,
			    this,
			    SecondDataTabControl.SelectedIndex + 1);
		    // A null newDataSet means the dialog produced nothing, and KeyDataSets stays
		    // unchanged.
		    if (result.newDataSet != null)
		    {
			    KeyDataSets.Add(result.newDataSet);
		    }
	    }
        #endregion

        #region Commands

        #region  RemoveControlConditionRow
        private void RemoveControlConditionRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
	    {
		    e.CanExecute = ((uint)FourthDataGrid.SelectedItems.Count > 0);
	    }

	    private void RemoveControlConditionRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
	    {
		    if (FourthDataGrid.SelectedItems == null)
		    {
			    return;
		    }

		    // The selection is copied into a list first because removing items changes
		    // SelectedItems while it is being read; rows of other types are skipped by OfType.
		    var itemList = FourthDataGrid.SelectedItems.OfType<GMT4000Window.DataSet>().ToList();
		    for (var i = 0; i < itemList.Count(); i += 1)
		    {
			    var removed = LedDataSets.Remove(itemList[i]);
		    }
	    }
        #endregion

        #region RemoveGruppenIntervallRow
        private void RemoveGruppenIntervallRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
	    {
		    e.CanExecute = ((uint)FirstDataGrid.SelectedItems.Count > 0);
	    }

	    private void RemoveGruppenIntervallRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
	    {
		    if (FirstDataGrid.SelectedItems == null)
		    {
			    return;
		    }

		    // Copied into a list so that removing intervals does not alter the live selection
		    // during the loop.
		    var itemList = FirstDataGrid.SelectedItems.OfType<IntervallAdapter>().ToList();
		    for (var i = 0; i < itemList.Count(); i += 1)
		    {
			    _ = Window_editGMT4000.Instance.Remove_LineIntervall(itemList[i]);
		    }
	    }
        #endregion

        #region RemoveSteuergruppenIntervallRow
        private void RemoveSteuergruppenIntervallRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
	    {
		    e.CanExecute = ((uint)SecondDataGrid.SelectedItems.Count > 0);
	    }

	    private void RemoveSteuergruppenIntervallRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
	    {
		    if (SecondDataGrid.SelectedItems == null)
		    {
			    return;
		    }

		    var itemList = SecondDataGrid.SelectedItems.OfType<IntervallAdapter>().ToList();
		    for (var i = 0; i < itemList.Count(); i += 1)
		    {
			    _ = Window_editGMT4000.Instance.Remove_LineIntervall(itemList[i]);
		    }
	    }
        #endregion

        #region RemoveZentralenIntervallRow
        private void RemoveZentralenIntervallRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
	    {
		    e.CanExecute = ((uint)ThirdDataGrid.SelectedItems.Count > 0);
	    }

	    private void RemoveZentralenIntervallRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
	    {
		    if (ThirdDataGrid.SelectedItems == null)
		    {
			    return;
		    }

		    var itemList = ThirdDataGrid.SelectedItems.OfType<IntervallAdapter>().ToList();
		    for (var i = 0; i < itemList.Count(); i += 1)
		    {
			    _ = Window_editGMT4000.Instance.Remove_LineIntervall(itemList[i]);
		    }
	    }
        #endregion

        #region NewIntervallRow
        private void NewIntervallRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
	    {
		    e.CanExecute = true;
	    }

	    private void NewIntervallRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
	    {
		    // Tab indices 0 to 2 map to group, control-group and central-unit intervals; any other
		    // index adds nothing.
		    switch (DataTabControl.SelectedIndex)
		    {
			    case 0:
				    _ = Window_editGMT4000_Intervall.Show(this,
					    Window_editGMT4000.Instance.Categorize_NewLine(IntervallAdapter.IntervallTyp.GRUPPEN));
				    break;
			    case 1:
				    _ = Window_editGMT4000_Intervall.Show(this,
					    Window_editGMT4000.Instance.Categorize_NewLine(IntervallAdapter.IntervallTyp.STEUERGRUPPEN));
				    break;
			    case 2:
				    _ = Window_editGMT4000_Intervall.Show(this,
					    Window_editGMT4000.Instance.Categorize_NewLine(IntervallAdapter.IntervallTyp.ZENTRALE));
				    break;
		    } 
	    }
	    #endregion


        #endregion

        #region EventHandler

        #region OnCollectionChangedEvent
        private void DataSetList_LED_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	    {
		    // The keyboard entries of this program hold no interval lists and no data set ids, so
		    // a change of the LED data sets leaves them as they are.
	    }

	    private void DataSetList_KEY_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	    {
		    // As for the LED data sets: the keyboard entries hold no interval lists to rebuild.
        }
        #endregion

        private void CobTastaturfreigabeTyp_SelectionChanged(object sender, SelectionChangedEventArgs e)
	    {
		    HandleFunctionType(SeventhOptionComboBox.SelectedIndex);
	    }
        #endregion
    }
}
