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
		    // enum value 1; reordering tabs or enum members changes which limit applies.
		    var tabItem = (GMT4000Window.e_FUNCTIONTYP)SecondDataTabControl.SelectedIndex + 1;

#if GMT_CLOCK_MODEL // the limits of another program's clock data sets (frequency converter, motion detector and light programs, clock names ending in -QUADANOR/-LST, GMT4000 firmware version and DEMO mode); this program's tabs are the key and NFC data sets, which have none of them
		    if (tabItem == GMT4000Window.e_FUNCTIONTYP.FrequenzumformerProgramm)
		    {
			    if (GMT4000Window.Instance.Gmt4000CommunicationMode ==
			        GMT4000Window.e_GMT4000_COMMUNICATION_MODE.DEMO
			        || GMT4000Window.Instance.Gmt4000FirmwareVersionMajor >= 2)
			    {
				    // Datasets whose UhrenName ends in "-QUADANOR" are motion-detector datasets and are
				    // excluded here; the check allows a new one while at most one other dataset
				    // exists.
				    if (KeyDataSets.Where(x => !x.UhrenName.EndsWith("-QUADANOR")).Count() <= 1)
				    {
					    b = true;
				    }
			    }
		    }
		    else if (tabItem == GMT4000Window.e_FUNCTIONTYP.BewegungsmelderProgramm)
		    {
			    // In DEMO mode the firmware version is not checked, so the limits below still
			    // apply without a connected device.
			    if (GMT4000Window.Instance.Gmt4000CommunicationMode ==
			        GMT4000Window.e_GMT4000_COMMUNICATION_MODE.DEMO
			        || GMT4000Window.Instance.Gmt4000FirmwareVersionMajor >= 11)
			    {
				    // Only "-QUADANOR" datasets count toward this limit; with four or fewer present,
				    // one more may be created.
				    if (KeyDataSets.Where(x => x.UhrenName.EndsWith("-QUADANOR")).Count() <= 4)
				    {
					    b = true;
				    }
			    }
		    }
		    else if (tabItem == GMT4000Window.e_FUNCTIONTYP.LichtprogrammDatenausgabe)
		    {
			    if (KeyDataSets.Where(x => x.UhrenName.EndsWith("-LST")).Count() <= 1)
			    {
				    b = true;
			    }
		    }
#else
		    // The two tabs are the key and the NFC data sets of the item; a new data set of
		    // either kind may always be created.
		    if (tabItem == GMT4000Window.e_FUNCTIONTYP.KEY || tabItem == GMT4000Window.e_FUNCTIONTYP.NFC)
		    {
			    b = true;
		    }
#endif

		    e.CanExecute = b;
	    }

	    private void NewOperation_Command_Executed(object sender, ExecutedRoutedEventArgs e)
	    {
		    var result = Window_newUhr.Show(GMT4000Window.e_DATASETTYP.Uhr,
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
			    LedDataSets.Remove(itemList[i]);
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
#if GMT_CLOCK_MODEL // the interval lists and data set ids of another program's clock data sets; this program's keyboard entries hold neither
		    // Every control entry is disposed before its interval list is cleared, whether or not
		    // a matching dataset exists.
		    GmtControlDataList.ForEach(x => x.Dispose());

		    if (LedDataSets.Any())
		    {
                // Innerhalb des Foreachblocks darf kein "LedDataSets" verändert werden, sonst gibt es eine Exception!!!
			    foreach (var ds in LedDataSets)
			    {
				    // The id is copied into a local so that the lambda captures this iteration's
				    // value.
				    var tmp_dataSetDbId = ds.DatasetDbId;
				    // Only control entries whose DatasetDbId matches a remaining LED dataset are
				    // cleared here; entries without a match keep their intervals.
				    GmtControlDataList
					    .Where(x => x.DatasetDbId == tmp_dataSetDbId)
					    .ToList()
					    .ForEach(y => y.IntervallList.Clear());
			    }
		    }
		    else
		    {
			    // With no LED datasets left, every control entry loses its intervals.
			    GmtControlDataList.ForEach(x => x.IntervallList.Clear());
		    }
#endif
	    }

	    private void DataSetList_KEY_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	    {
#if GMT_CLOCK_MODEL // as for the LED data sets
		    Debug.WriteLine("Count: " + KeyDataSets.Where(x => !x.UhrenName.EndsWith("-QUADANOR")).Count());
		    Debug.WriteLine("Count: " + KeyDataSets.Where(x => x.UhrenName.EndsWith("-QUADANOR")).Count());

		    // This runs on every change to KeyDataSets, including the Add in
		    // NewOperation_Command_Executed, so new datasets immediately rebuild the matching
		    // interval lists.
		    GmtControlDataList.ForEach(x => x.Dispose());

		    if (KeyDataSets.Any())
		    {
			    // Innerhalb des Foreachblocks darf kein "KeyDataSets" verändert werden, sonst gibt es eine Exception!!!
			    foreach (var ds in KeyDataSets)
			    {
				    var tmp_dataSetDbId = ds.DatasetDbId;
				    GmtControlDataList
					    .Where(x => x.DatasetDbId == tmp_dataSetDbId)
					    .ToList()
					    .ForEach(y => y.IntervallList.Reset(Window_editGMT4000.Instance.Categorize(ds)));
			    }
			    // Returning here keeps the clear-all below from wiping the lists that were just
			    // rebuilt.
			    return;
		    }

		    // Reached only when KeyDataSets is empty.
		    GmtControlDataList.ForEach(x => x.IntervallList.Clear());
#endif
        }
        #endregion

        private void CobTastaturfreigabeTyp_SelectionChanged(object sender, SelectionChangedEventArgs e)
	    {
		    HandleFunctionType(SeventhOptionComboBox.SelectedIndex);
	    }
        #endregion
    }
}
