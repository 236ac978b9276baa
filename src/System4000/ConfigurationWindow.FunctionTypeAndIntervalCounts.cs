/*
 * Sets the configuration button caption and the key data-set view's filter and sort order for a
 * chosen function type, and keeps three interval-adapter count texts in step with their lists.
 * HandleFunctionType acts on only two enum values and leaves the view as it is for any other. Each
 * CollectionChanged handler rebuilds its text from the list's current count on every change.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Timers;
using Microsoft.Win32;
using System.Collections.Specialized;
using Singletons;

namespace System4000
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        private void HandleFunctionType(int obj)
        {
            // The incoming int is shifted by a looked-up constant before the cast, so callers pass
            // a value relative to that offset, not the raw enum value.
            GMT4000Window.e_FUNCTIONTYP tmpFUNCTIONTYP = (GMT4000Window.e_FUNCTIONTYP)(obj + CoreHelpers.ConstantValues.Get(110432));
            switch (tmpFUNCTIONTYP)
            {
                case GMT4000Window.e_FUNCTIONTYP.ABT4000: // ABT4000             
                    ConfigButton.Content = string.Concat(SingletonHolder0547.Invoke(), ResourceStrings.Get(60410), StaticHolder1142.Invoke(), ResourceStrings.Get(52821));
                    // The filter is replaced only when the current device family is ABT4000;
                    // otherwise the old filter stays, but the sort order below is still reset.
                    if (CurrentDeviceFamily == GMT4000Window.e_FUNCTIONTYP.ABT4000)
                    {
                        DataSetCollectionView_KEY.Filter = FilterABT4000_Key_DataSet;
                    }
                    // Clearing first keeps repeated calls from piling up sort keys; the two keys
                    // added give a primary and then a secondary ascending order.
                    DataSetCollectionView_KEY.SortDescriptions.Clear();
                    DataSetCollectionView_KEY.SortDescriptions.Add(new SortDescription(ResourceStrings.Get(67980), ListSortDirection.Ascending));
                    DataSetCollectionView_KEY.SortDescriptions.Add(new SortDescription(ResourceStrings.Get(67993), ListSortDirection.Ascending));
                    break;
                case GMT4000Window.e_FUNCTIONTYP.KEYPAD10D:
                    ConfigButton.Content = string.Concat(SingletonHolder0547.Invoke(), ResourceStrings.Get(60410), InstanceHolder0245.Invoke(), ResourceStrings.Get(52821));
                    // The same device-family check applies here, but it selects the Nfc filter,
                    // and the sort below uses a single key.
                    if (CurrentDeviceFamily == GMT4000Window.e_FUNCTIONTYP.ABT4000)
                    {
                        DataSetCollectionView_KEY.Filter = FilterABT4000_Nfc_DataSet;
                    }
                    DataSetCollectionView_KEY.SortDescriptions.Clear();
                    DataSetCollectionView_KEY.SortDescriptions.Add(new SortDescription(ResourceStrings.Get(68008), ListSortDirection.Ascending));
                    break;
            }
        }

        private void GruppenIntervallAdapterList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The text is a prefix, the item count and a closing string; a list of 3 items gives
            // the prefix, then "3", then the suffix.
            GruppenIntervallAdapterCountText = string.Concat(ResourceStrings.Get(56680), GruppenIntervallAdapterList.Count().ToString(), ResourceStrings.Get(52821));
        }
        private void SteuergruppenIntervallAdapterList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            SteuergruppenIntervallAdapterCountText = string.Concat(ResourceStrings.Get(56680), SteuergruppenIntervallAdapterList.Count().ToString(), ResourceStrings.Get(52821));
        }
        private void ZentralenIntervallAdapterList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ZentralenIntervallAdapterCountText = string.Concat(ResourceStrings.Get(56680), ZentralenIntervallAdapterList.Count().ToString(), ResourceStrings.Get(52821));
        }
    }
}
