/*
 * Builds the data-set, code and key grids of the configuration window from CurrentViewItem, then
 * shows or hides tabs, group boxes and check boxes by the item's element type.
 * InitializeDataSetViews fills LedDataSets and KeyDataSets, wraps them and the AdapterCTE list in
 * collection views, and binds the grids to those views. LoadKeyViewDataSets turns each key and NFC
 * tag of the item into data sets through NewKeyDataSet and OperationDataSets. The collections and
 * views are window state shared with applyDataSet and the filters, so the views must exist before
 * applyDataSet refreshes them.
 */
using ExcelDataReader;
using SYLELIA.System4000;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using IntConstants = Singletons.IntConstants;

namespace System4000
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// Builds the grid sources for the window from CurrentViewItem and sets tab, group and
        /// check box visibility from its element type. CurrentViewItem and its QUAVIDEX4000 must be set
        /// before this runs.
        /// </summary>
        private void InitializeDataSetViews() {
            // The handlers are attached before either load, so they run for every data set the
            // loads add, and also for the Clear that LoadKeyViewDataSets starts with.
            LedDataSets.CollectionChanged += new NotifyCollectionChangedEventHandler(DataSetList_LED_CollectionChanged);
            KeyDataSets.CollectionChanged += new NotifyCollectionChangedEventHandler(DataSetList_KEY_CollectionChanged);
            LoadViewDataSets(CurrentViewItem, LedDataSets);
            // GetDefaultView hands back the one shared default view of a collection, so grouping
            // and filters set on it reach every control bound to that view.
            DataSetCollectionView_LED = CollectionViewSource.GetDefaultView(LedDataSets);
            // The grouping property's name comes from the resource strings; Refresh in
            // applyDataSet applies the grouping again.
            DataSetCollectionView_LED.GroupDescriptions.Add(new PropertyGroupDescription(Helpers.ResourceStrings.Get(67980)));
            LoadKeyViewDataSets(CurrentViewItem, KeyDataSets);
            // Records when the views were built; nothing else in this method reads it.
            DataSource = DateTime.Now;
            // The list is created empty here and filled only after its CollectionChanged handler
            // is attached, so that handler runs once per AdapterCTE added.
            m_adapterCTElist = new ObservableCollection<AdapterCTE>();
            // A temporary collection collects one adapter per code record first, each adapter
            // holding a reference to this window.
            ObservableCollection<AdapterCTE> observableCollection = new ObservableCollection<AdapterCTE>();
            foreach (QUAVIDEXCode current in CurrentViewItem.KDFContent.QUAVIDEXCodeList) {
                observableCollection.Add(new AdapterCTE(current, this));
            }
            ((INotifyCollectionChanged)m_adapterCTElist).CollectionChanged += new NotifyCollectionChangedEventHandler(m_adapterCTElist_CollectionChanged);
            // status is set before the adds and set again after them, so code that reads it while
            // the handler runs sees the first value.
            status = IntConstants.Get(123664) != 0;
            foreach (AdapterCTE item in observableCollection) {
                m_adapterCTElist.Add(item);
            }
            status = IntConstants.Get(123668) != 0;
            // The first grid uses the default view of the list. The second grid gets a view of its
            // own, so AdapterCTEView and AdapterCTEView2 are separate objects.
            AdapterCTEView = CollectionViewSource.GetDefaultView(m_adapterCTElist);
            CteDataGrid.ItemsSource = AdapterCTEView;
            // Because the views are separate, each grid keeps its own filter: FilterAdapterCTE for
            // the first and FilterAdapterCTE2 for the second.
            AdapterCTEView2 = new ListCollectionView(m_adapterCTElist);
            CteDataGrid2.ItemsSource = AdapterCTEView2;
            // When the list exceeds the threshold, the selected row is counted back from the end
            // of the grid's items. The filter is not attached yet, so Items.Count is still the
            // unfiltered count.
            if (m_adapterCTElist.Count > IntConstants.Get(123672)) {
                CteDataGrid.SelectedIndex = CteDataGrid.Items.Count - IntConstants.Get(123676);
            }
            // Each view gets its own predicate, so changing the filter of one grid does not touch
            // the other.
            AdapterCTEView.Filter = new Predicate<object>(FilterAdapterCTE);
            AdapterCTEView2.Filter = new Predicate<object>(FilterAdapterCTE2);
            FourthDataGrid.ItemsSource = DataSetCollectionView_LED;
            DataSetCollectionView_KEY = CollectionViewSource.GetDefaultView(KeyDataSets);
            FifthDataGrid.ItemsSource = DataSetCollectionView_KEY;
            // FifthDataGrid and SixthDataGrid share the same default view, so the key filter set
            // below applies to both grids at once.
            SixthDataGrid.ItemsSource = DataSetCollectionView_KEY;
            // Only this one element type gets an ABT4000 key setting data set and the key filter.
            if ((int)CurrentViewItem.TypeIDExtern == IntConstants.Get(123680)) {
                // FirstOrDefault returns the first data set in KeyDataSets order that passes
                // IsDataSetOfKind, or null when none does.
                GMT4000Window.DataSet dataSet = ((IEnumerable<GMT4000Window.DataSet>)KeyDataSets).FirstOrDefault(DelegateCache.Instance.IsDataSetOfKind);
                if (dataSet != null) {
                    // The setter raises PropertyChanged on every assignment. Clearing the property
                    // and then setting it again makes bound controls drop the data set and read it
                    // back after IsReadOnly has changed.
                    ABT4000_KEY_DataSet_SETTING = null;
                    dataSet.IsReadOnly = IntConstants.Get(123684) != 0;
                    ABT4000_KEY_DataSet_SETTING = dataSet;
                    SeventhOptionCheckBox.IsChecked = IntConstants.Get(123688) != 0;
                } else if (ABT4000_KEY_DataSet_SETTING == null) {
                    GMT4000Window.DataSet dataSet2 = new GMT4000Window.DataSet(CurrentViewItem.TypeIDExtern) {
                        ID = IntConstants.Get(123692),
                        DataSetTyp = (GMT4000Window.e_DATASETTYP)IntConstants.Get(123696),
                        DataSetFunction = (GMT4000Window.e_DATASETFUNCTION)IntConstants.Get(123700),
                        Value = (byte)IntConstants.Get(123704),
                        FunctionTyp = (GMT4000Window.e_FUNCTIONTYP)IntConstants.Get(123708),
                        DataSetKeyFbfFunction = (FbfFunctionKeyEnum)(byte)IntConstants.Get(123712),
                        IsReadOnly = IntConstants.Get(123716) != 0,
                    };
                    // This new data set goes only into the property, not into KeyDataSets, so the
                    // key grids do not show it as a row.
                    ABT4000_KEY_DataSet_SETTING = dataSet2;
                    SeventhOptionCheckBox.IsChecked = IntConstants.Get(123720) != 0;
                }
                // Once the filter is set, every later Refresh of the key view runs
                // FilterABT4000_Key_DataSet over its rows again.
                DataSetCollectionView_KEY.Filter = new Predicate<object>(FilterABT4000_Key_DataSet);
            }
            // In extended mode the element type can show the device groups, the fourth group box,
            // or neither. In the other mode only the fourth group box is decided.
            if (Globals.IsExtendedMode) {
                int elementKind = (int)CurrentViewItem.TypeIDExtern;
                bool showDeviceGroups = false;
                bool showFourthGroup = false;
                if (elementKind <= IntConstants.Get(123724)) {
                    // An unsigned range check: subtracting the lower bound and casting to uint
                    // makes values below the bound wrap to huge numbers. If the bound were 10 and
                    // the width 3, kind 12 gives 2 ≤ 3 and passes, while kind 9 gives
                    // uint.MaxValue and fails.
                    if ((uint)(elementKind - IntConstants.Get(123728)) <= (uint)IntConstants.Get(123732)) {
                        showDeviceGroups = true;
                    } else if (elementKind == IntConstants.Get(123736)) {
                        showFourthGroup = true;
                    } else if (elementKind == IntConstants.Get(123740)) {
                        showDeviceGroups = true;
                    }
                } else if (elementKind <= IntConstants.Get(123744)) {
                    if (elementKind == IntConstants.Get(123748) || elementKind == IntConstants.Get(123752)) {
                        showFourthGroup = true;
                    }
                } else if ((uint)(elementKind - IntConstants.Get(123756)) <= (uint)IntConstants.Get(123760) || elementKind == IntConstants.Get(123764)) {
                    showDeviceGroups = true;
                }
                if (showDeviceGroups) {
                    // Both enable flags change only at this one user level. At any other level
                    // they keep their earlier values, while the two device controls below are
                    // still shown.
                    if ((int)Globals.UserLevel == IntConstants.Get(123768)) {
                        DeviceSettingsEnabled = IntConstants.Get(123772) != 0;
                        DeviceOptionsEnabled = IntConstants.Get(123776) != 0;
                    }
                    DeviceOneHundredThirdGrid.Visibility = (Visibility)IntConstants.Get(123780);
                    DeviceSixthGroupBox.Visibility = (Visibility)IntConstants.Get(123784);
                }
                if (showFourthGroup) {
                    DeviceFourthGroupBox.Visibility = (Visibility)IntConstants.Get(123788);
                }
            } else {
                int elementKind = (int)CurrentViewItem.TypeIDExtern;
                bool showFourthGroup;
                if (elementKind <= IntConstants.Get(123792)) {
                    if (elementKind <= IntConstants.Get(123796)) {
                        // The result is true only when every condition on the line holds, so one
                        // element type value decides it.
                        showFourthGroup = (uint)(elementKind - IntConstants.Get(123800)) > (uint)IntConstants.Get(123804) && elementKind == IntConstants.Get(123808);
                    } else {
                        showFourthGroup = elementKind != IntConstants.Get(123812) && elementKind == IntConstants.Get(123816);
                    }
                } else if (elementKind <= IntConstants.Get(123820)) {
                    showFourthGroup = elementKind == IntConstants.Get(123824);
                } else {
                    showFourthGroup = elementKind != IntConstants.Get(123836) && elementKind == IntConstants.Get(123840);
                }
                if (showFourthGroup) {
                    DeviceFourthGroupBox.Visibility = (Visibility)IntConstants.Get(123844);
                }
            }
            // Counts the GlobalViewItem children of the global view that IsItemFlagged accepts;
            // OfType skips children of other types. The count later sets the visibility of
            // DeviceFiftiethOptionCheckBox.
            int num = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Count(DelegateCache.Instance.IsItemFlagged);
            // Set before the section switch. Only the full section assigns it again, so in the
            // other sections this value stays.
            GeneralOptionCheckBoxTwo.Visibility = (Visibility)IntConstants.Get(123848);

            // Local section codes; 0 means the element type maps to no section, and then the
            // switch below changes nothing.
            const int FullOptions = 1;
            const int KeyOptions = 2;
            const int BasicOptions = 3;
            const int DeviceOptions = 4;
            const int WelvirelOptions = 5;
            GlobalViewItem.ElementType viewType = CurrentViewItem.TypeIDExtern;
            int typeValue = (int)viewType;
            int section = 0;
            if (typeValue <= IntConstants.Get(123852)) {
                // offset is the distance from the base type. Offsets 0, 1 and 2 map straight to a
                // section, and any other type at or below the limit is compared with two more
                // values.
                int offset = typeValue - IntConstants.Get(123856);
                if (offset == 0) {
                    section = BasicOptions;
                } else if (offset == 1) {
                    section = KeyOptions;
                } else if (offset == 2) {
                    section = DeviceOptions;
                } else if (typeValue == IntConstants.Get(123860)) {
                    section = WelvirelOptions;
                } else if (typeValue == IntConstants.Get(123864)) {
                    section = DeviceOptions;
                }
            } else if (typeValue == IntConstants.Get(123868)) {
                section = DeviceOptions;
            } else {
                // The cases are counted from a base again. Offsets 3, 4 and 5 leave section at 0,
                // and default compares the type with one last value.
                switch (typeValue - IntConstants.Get(123872)) {
                case 0:
                    section = BasicOptions;
                    break;
                case 1:
                case 2:
                    section = FullOptions;
                    break;
                case 3:
                case 4:
                case 5:
                    break;
                case 6:
                    section = KeyOptions;
                    break;
                default:
                    if (typeValue == IntConstants.Get(123876)) {
                        section = DeviceOptions;
                    }
                    break;
                }
            }

            // Each section sets displaying_elements and its own set of visibilities; controls a
            // section does not name keep their XAML or earlier values.
            switch (section) {
            case FullOptions:
                displaying_elements = IntConstants.Get(123880) != 0;
                SecondOptionCheckBoxThree.Visibility = (Visibility)IntConstants.Get(123884);
                SecondOptionCheckBoxFive.Visibility = (Visibility)IntConstants.Get(123888);
                GeneralOptionCheckBoxTwo.Visibility = (Visibility)IntConstants.Get(123892);
                SecondOptionCheckBoxTwo.Visibility = (Visibility)IntConstants.Get(123896);
                AkustikAbImpulsCheckBox.Visibility = (Visibility)IntConstants.Get(123900);
                SecondGroupBox.Visibility = (Visibility)IntConstants.Get(123904);
                SecondOptionGroupBox.Visibility = (Visibility)IntConstants.Get(123908);
                SecondTabItem.Visibility = (Visibility)IntConstants.Get(123912);
                NinthTabItem.Visibility = (Visibility)IntConstants.Get(123916);
                ThirdTabItem.Visibility = (Visibility)IntConstants.Get(123920);
                SixteenthTabItem.Visibility = (Visibility)IntConstants.Get(123924);
                SeventeenthTabItem.Visibility = (Visibility)IntConstants.Get(123928);
                EighteenthTabItem.Visibility = (Visibility)IntConstants.Get(123932);
                // applyDataSet refreshes both data-set views, so this call needs the LED and key
                // views created above; it runs after the key filter is set.
                applyDataSet();
                firstRun = IntConstants.Get(123936) != 0;
                GeneralOptionCheckBoxNine.IsChecked = IntConstants.Get(123940) != 0;
                GeneralOptionGrid.Visibility = (Visibility)IntConstants.Get(123944);
                // The check box's visibility depends on whether the flagged-item count exceeds the
                // threshold; the key and basic sections make the same choice.
                DeviceFiftiethOptionCheckBox.Visibility = (Visibility)(num > IntConstants.Get(123948) ? IntConstants.Get(123956) : IntConstants.Get(123952));
                DeviceEighthGroupBox.Visibility = (Visibility)IntConstants.Get(123960);
                break;
            case KeyOptions:
                displaying_elements = IntConstants.Get(123964) != 0;
                SecondOptionCheckBoxThree.Visibility = (Visibility)IntConstants.Get(123968);
                SecondOptionCheckBoxTwo.Visibility = (Visibility)IntConstants.Get(123972);
                AkustikAbImpulsCheckBox.Visibility = (Visibility)IntConstants.Get(123976);
                SecondGroupBox.Visibility = (Visibility)IntConstants.Get(123980);
                SecondOptionGroupBox.Visibility = (Visibility)IntConstants.Get(123984);
                // The tab takes one visibility when the item has neither keys nor LEDs, and the
                // other when it has either.
                SecondTabItem.Visibility = (Visibility)((!CurrentViewItem.KDFContent.QUAVIDEXTasteList.Any() && !CurrentViewItem.KDFContent.QUAVIDEXLedList.Any()) ? IntConstants.Get(123988) : IntConstants.Get(123992));
                NinthTabItem.Visibility = (Visibility)IntConstants.Get(123996);
                ThirdTabItem.Visibility = (Visibility)IntConstants.Get(124000);
                SixteenthTabItem.Visibility = (Visibility)IntConstants.Get(124004);
                SeventeenthTabItem.Visibility = (Visibility)IntConstants.Get(124008);
                EighteenthTabItem.Visibility = (Visibility)IntConstants.Get(124012);
                // This check box depends only on whether the item has LEDs.
                SecondOptionCheckBoxFive.Visibility = (Visibility)(CurrentViewItem.KDFContent.QUAVIDEXLedList.Any() ? IntConstants.Get(124020) : IntConstants.Get(124016));
                applyDataSet();
                firstRun = IntConstants.Get(124024) != 0;
                GeneralOptionCheckBoxNine.IsChecked = IntConstants.Get(124028) != 0;
                GeneralOptionGrid.Visibility = (Visibility)IntConstants.Get(124032);
                DeviceFiftiethOptionCheckBox.Visibility = (Visibility)(num > IntConstants.Get(124036) ? IntConstants.Get(124044) : IntConstants.Get(124040));
                break;
            case BasicOptions:
                displaying_elements = IntConstants.Get(124048) != 0;
                SecondOptionCheckBoxTwo.Visibility = (Visibility)IntConstants.Get(124052);
                SecondOptionCheckBoxThree.Visibility = (Visibility)IntConstants.Get(124056);
                AkustikAbImpulsCheckBox.Visibility = (Visibility)IntConstants.Get(124060);
                SecondGroupBox.Visibility = (Visibility)IntConstants.Get(124064);
                SecondOptionGroupBox.Visibility = (Visibility)IntConstants.Get(124068);
                SecondTabItem.Visibility = (Visibility)IntConstants.Get(124072);
                NinthTabItem.Visibility = (Visibility)IntConstants.Get(124076);
                ThirdTabItem.Visibility = (Visibility)IntConstants.Get(124080);
                SixteenthTabItem.Visibility = (Visibility)IntConstants.Get(124084);
                SeventeenthTabItem.Visibility = (Visibility)IntConstants.Get(124088);
                EighteenthTabItem.Visibility = (Visibility)IntConstants.Get(124092);
                SecondOptionCheckBoxFive.Visibility = (Visibility)(CurrentViewItem.KDFContent.QUAVIDEXLedList.Any() ? IntConstants.Get(124100) : IntConstants.Get(124096));
                applyDataSet();
                firstRun = IntConstants.Get(124104) != 0;
                GeneralOptionCheckBoxNine.IsChecked = IntConstants.Get(124108) != 0;
                GeneralOptionGrid.Visibility = (Visibility)IntConstants.Get(124112);
                DeviceFiftiethOptionCheckBox.Visibility = (Visibility)(num > IntConstants.Get(124116) ? IntConstants.Get(124124) : IntConstants.Get(124120));
                break;
            // The device and WELVIREL sections do not call applyDataSet and do not change firstRun.
            case DeviceOptions:
                displaying_elements = IntConstants.Get(124128) != 0;
                SecondOptionCheckBoxOne.Visibility = (Visibility)IntConstants.Get(124132);
                FourteenthTabItem.Visibility = (Visibility)IntConstants.Get(124136);
                SecondTabItem.Visibility = (Visibility)IntConstants.Get(124140);
                GeneralOptionCheckBoxFive.Visibility = (Visibility)IntConstants.Get(124144);
                ThirdTabItem.Visibility = (Visibility)IntConstants.Get(124148);
                GeneralOptionCheckBoxSix.Visibility = (Visibility)IntConstants.Get(124152);
                SixteenthTabItem.Visibility = (Visibility)IntConstants.Get(124156);
                SeventeenthTabItem.Visibility = (Visibility)IntConstants.Get(124160);
                EighteenthTabItem.Visibility = (Visibility)IntConstants.Get(124164);
                GeneralOptionCheckBoxNine.IsChecked = IntConstants.Get(124168) != 0;
                GeneralOptionGrid.Visibility = (Visibility)IntConstants.Get(124172);
                // Within the device section, a few element types change a tab, group boxes and
                // four grids, each compared with its own type value.
                NinthTabItem.Visibility = (Visibility)((typeValue != IntConstants.Get(124176) && typeValue != IntConstants.Get(124180)) ? IntConstants.Get(124184) : IntConstants.Get(124188));
                SecondGroupBox.Visibility = (Visibility)((typeValue != IntConstants.Get(124192) && typeValue != IntConstants.Get(124196)) ? IntConstants.Get(124200) : IntConstants.Get(124204));
                SecondOptionGroupBox.Visibility = (Visibility)((typeValue != IntConstants.Get(124208) && typeValue != IntConstants.Get(124212)) ? IntConstants.Get(124216) : IntConstants.Get(124220));
                DeviceFortyFirstGrid.Visibility = (Visibility)(typeValue == IntConstants.Get(124224) ? IntConstants.Get(124232) : IntConstants.Get(124228));
                DeviceFortySecondGrid.Visibility = (Visibility)(typeValue == IntConstants.Get(124236) ? IntConstants.Get(124244) : IntConstants.Get(124240));
                DeviceFortyThirdGrid.Visibility = (Visibility)(typeValue == IntConstants.Get(124248) ? IntConstants.Get(124256) : IntConstants.Get(124252));
                DeviceFortyFourthGrid.Visibility = (Visibility)(typeValue == IntConstants.Get(124260) ? IntConstants.Get(124268) : IntConstants.Get(124264));
                break;
            case WelvirelOptions:
                displaying_elements = IntConstants.Get(124272) != 0;
                SecondOptionCheckBoxOne.Visibility = (Visibility)IntConstants.Get(124276);
                SecondOptionCheckBoxTwo.Visibility = (Visibility)IntConstants.Get(124280);
                FourteenthTabItem.Visibility = (Visibility)IntConstants.Get(124284);
                SecondTabItem.Visibility = (Visibility)IntConstants.Get(124288);
                GeneralOptionCheckBoxFive.Visibility = (Visibility)IntConstants.Get(124292);
                ThirdTabItem.Visibility = (Visibility)IntConstants.Get(124296);
                GeneralOptionCheckBoxSix.Visibility = (Visibility)IntConstants.Get(124300);
                NinthTabItem.Visibility = (Visibility)IntConstants.Get(124304);
                SixteenthTabItem.Visibility = (Visibility)IntConstants.Get(124308);
                SeventeenthTabItem.Visibility = (Visibility)IntConstants.Get(124312);
                EighteenthTabItem.Visibility = (Visibility)IntConstants.Get(124316);
                GeneralOptionGrid.Visibility = (Visibility)IntConstants.Get(124320);
                ThirteenthTabItem.Visibility = (Visibility)IntConstants.Get(124324);
                FifteenthTabItem.Visibility = (Visibility)IntConstants.Get(124328);
                // The check box state is taken from the first WELVIREL configuration entry only. If
                // there is none, IsChecked stays as it was.
                if (CurrentViewItem.KDFContent.TKDIMTConfList.Any()) {
                    // Convert.ToByte throws when the type does not fit a byte, so a type outside 0
                    // to 255 stops the rest of this method.
                    byte welvirelType = Convert.ToByte(CurrentViewItem.KDFContent.TKDIMTConfList.First().Type);
                    // The same unsigned range check as above. An WELVIREL type inside the range takes
                    // one state and any other type takes the other.
                    if ((uint)(welvirelType - IntConstants.Get(124332)) > (uint)IntConstants.Get(124336)) {
                        GeneralOptionCheckBoxNine.IsChecked = IntConstants.Get(124344) != 0;
                    } else {
                        GeneralOptionCheckBoxNine.IsChecked = IntConstants.Get(124340) != 0;
                    }
                }
                break;
            }

            // When the TDE adapter list has more entries than the threshold, both adapterGrid and
            // DeviceFirstDataGrid get a new column span.
            if (AdapterTdeList.Count > IntConstants.Get(124348)) {
                Grid.SetColumnSpan(adapterGrid, IntConstants.Get(124352));
                Grid.SetColumnSpan(DeviceFirstDataGrid, IntConstants.Get(124356));
            }
        }

        /// <summary>
        /// Backing field of ABT4000_KEY_DataSet_SETTING; InitializeDataSetViews reads it to decide
        /// whether a default data set is needed.
        /// </summary>
        private GMT4000Window.DataSet abt4000KeyDataSetSetting;

        /// <summary>
        /// The setting data set of an ABT4000's keys, shown in its own panel.
        /// </summary>
        public GMT4000Window.DataSet ABT4000_KEY_DataSet_SETTING {
            get { return abt4000KeyDataSetSetting; }
            // Unlike the two device flags below, this setter has no equality check and raises
            // PropertyChanged even when the same instance is assigned again.
            set {
                abt4000KeyDataSetSetting = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set by InitializeDataSetViews: the element type shows an options section.
        /// </summary>
        private bool displaying_elements;

        /// <summary>
        /// The keyboard data sets of the item's image, the mirror of what OK (ProcessDataSets)
        /// writes back into the operation, key and NFC tag tables: a key or tag with operations
        /// gives one event data set per operation (its operations lie in the operation table from
        /// its 1-based DerivatStation on, as an LED's control conditions do), another one data set
        /// of its fixed function or of its special function. Each data set carries the members
        /// ProcessDataSets reads: key or tag, kind, key number or tag id, release, function number
        /// and the operation's device type, text and objects.
        /// </summary>
        private static void LoadKeyViewDataSets(GlobalViewItem viewItem, ObservableCollection<GMT4000Window.DataSet> dataSets)
        {
            // Clearing first keeps data sets of an earlier load out of the list; the clear raises
            // the list's CollectionChanged as a reset.
            dataSets.Clear();
            // The operations are copied once into a list, so Skip and Take in OperationDataSets
            // index into the same table for every key and tag.
            List<QUAVIDEXBedienung> operations = viewItem.KDFContent.QUAVIDEXBedienungList.ToList();
            // The functions ProcessDataSets gives a key or tag for the five fixed functions.
            int[] keyFunctions = { CoreHelpers.ConstantValues.Get(111000), CoreHelpers.ConstantValues.Get(111004), CoreHelpers.ConstantValues.Get(111008), CoreHelpers.ConstantValues.Get(111012), CoreHelpers.ConstantValues.Get(111016) };
            // The matching table for NFC tags: a tag's fixed-function index is found here and
            // shifted by its own offset.
            int[] tagFunctions = { CoreHelpers.ConstantValues.Get(111124), CoreHelpers.ConstantValues.Get(111128), CoreHelpers.ConstantValues.Get(111132), CoreHelpers.ConstantValues.Get(111136), CoreHelpers.ConstantValues.Get(111140) };
            foreach (QUAVIDEXTaste taste in viewItem.KDFContent.QUAVIDEXTasteList)
            {
                // Every call builds a fresh data set of the given kind with the key's number and
                // release, so each operation of a key gets its own instance.
                Func<int, GMT4000Window.DataSet> keyDataSet = kind =>
                {
                    GMT4000Window.DataSet dataSet = NewKeyDataSet(viewItem, IntConstants.Value(186440), kind);
                    dataSet.Number = (byte)taste.tastenID;
                    // Only the release by PIN code and NFC writes an NFC group.
                    if (!string.IsNullOrEmpty(taste.NfcGroup))
                    {
                        dataSet.OperationRelease = (int)GMT4000Window.e_OERATIONRELEASE.PINCODE_NFC;
                        dataSet.PinCode = taste.ReleaseCode;
                        // Convert.ToByte throws when the group is not a number from 0 to 255.
                        dataSet.Value = Convert.ToByte(taste.NfcGroup);
                    }
                    else if (taste.ReleaseByPinCode)
                    {
                        dataSet.OperationRelease = (int)GMT4000Window.e_OERATIONRELEASE.PINCODE;
                        dataSet.PinCode = taste.ReleaseCode;
                    }
                    else if (taste.ReleaseByNfc)
                    {
                        dataSet.OperationRelease = (int)GMT4000Window.e_OERATIONRELEASE.NFC;
                        dataSet.Value = Convert.ToByte(taste.ReleaseCode);
                    }
                    return dataSet;
                };
                // FindIndex gives -1 when the key's function is none of the five; otherwise it
                // gives the position 0 to 4, which is used below as an offset.
                int function = Array.FindIndex(keyFunctions, f => (QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum)f == taste.FbfFunctionType);
                // A key with operations is always loaded as event data sets, even when its
                // function is one of the fixed ones.
                if (Convert.ToInt32(taste.StateCount) > 0)
                {
                    // The key's operations, switched on as its function is, then the ones it runs
                    // while its function is switched on.
                    foreach (GMT4000Window.DataSet dataSet in OperationDataSets(operations, taste.DerivatStation, taste.StateCount, () => keyDataSet(CoreHelpers.ConstantValues.Get(110724)), taste.IsFunctionEnabled))
                    {
                        dataSets.Add(dataSet);
                    }
                    // The switched-on operations come from a second range of the table. They are
                    // always loaded with the function check box set, and a count of 0 adds
                    // nothing.
                    foreach (GMT4000Window.DataSet dataSet in OperationDataSets(operations, taste.DerivatStationOn, taste.StateCountOn, () => keyDataSet(CoreHelpers.ConstantValues.Get(110724)), true))
                    {
                        dataSets.Add(dataSet);
                    }
                }
                else if (function >= 0)
                {
                    // The fixed-function enum value is the table position plus an offset, for
                    // example position 2 plus the offset.
                    GMT4000Window.DataSet dataSet = keyDataSet(CoreHelpers.ConstantValues.Get(110916));
                    dataSet.DataSetKeyFbfFunction = (FbfFunctionKeyEnum)(function + CoreHelpers.ConstantValues.Get(110996));
                    dataSets.Add(dataSet);
                }
                else
                {
                    // Any key with neither operations nor a fixed function is loaded as a special
                    // function, whose number goes into ID.
                    GMT4000Window.DataSet dataSet = keyDataSet(CoreHelpers.ConstantValues.Get(111020));
                    dataSet.IsDataSetFunctionEnable = taste.IsFunctionEnabled;
                    dataSet.ID = Convert.ToInt32(taste.SpecialFunctionNumber);
                    dataSets.Add(dataSet);
                }
            }
            foreach (QUAVIDEXNfcTag tag in viewItem.KDFContent.QUAVIDEXNfcTagList)
            {
                Func<int, GMT4000Window.DataSet> tagDataSet = kind =>
                {
                    GMT4000Window.DataSet dataSet = NewKeyDataSet(viewItem, IntConstants.Value(186444), kind);
                    // Convert.ToByte throws when the tag id is not a number from 0 to 255.
                    dataSet.Value = Convert.ToByte(tag.TagId);
                    return dataSet;
                };
                // Operations again come first, then the special function, then the fixed
                // functions.
                if (Convert.ToInt32(tag.StateCount) > 0)
                {
                    // A tag counts its switched-off operations.
                    foreach (GMT4000Window.DataSet dataSet in OperationDataSets(operations, tag.DerivatStation, tag.StateCount, () => tagDataSet(CoreHelpers.ConstantValues.Get(111092)), false))
                    {
                        dataSets.Add(dataSet);
                    }
                }
                else if (tag.IsSpecialFunction)
                {
                    GMT4000Window.DataSet dataSet = tagDataSet(CoreHelpers.ConstantValues.Get(111144));
                    dataSet.ID = Convert.ToInt32(tag.SpecialFunctionNumber);
                    dataSets.Add(dataSet);
                }
                else
                {
                    GMT4000Window.DataSet dataSet = tagDataSet(CoreHelpers.ConstantValues.Get(111112));
                    int function = Array.FindIndex(tagFunctions, f => (QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum)f == tag.FbfFunctionType);
                    // When the tag's function is not in the table, DataSetKeyFbfFunction keeps its
                    // default, but the data set is still added.
                    if (function >= 0)
                    {
                        dataSet.DataSetKeyFbfFunction = (FbfFunctionKeyEnum)(function + CoreHelpers.ConstantValues.Get(111120));
                    }
                    dataSets.Add(dataSet);
                }
            }
        }

        /// <summary>
        /// A data set of a key or NFC tag (functionTyp, as ProcessDataSets tells them apart) of
        /// the given kind.
        /// </summary>
        private static GMT4000Window.DataSet NewKeyDataSet(GlobalViewItem viewItem, int functionTyp, int kind)
        {
            // The data set gets the item's element type through the constructor; callers then set
            // only the members their kind needs.
            GMT4000Window.DataSet dataSet = new GMT4000Window.DataSet(viewItem.TypeIDExtern);
            dataSet.FunctionTyp = (GMT4000Window.e_FUNCTIONTYP)functionTyp;
            dataSet.DataSetFunction = (GMT4000Window.e_DATASETFUNCTION)kind;
            return dataSet;
        }

        /// <summary>
        /// The operations of a key or tag (its 1-based position in the operation table and their
        /// number), each as an event data set whose members ProcessDataSets builds the operation
        /// from, with the function check box as given.
        /// </summary>
        private static IEnumerable<GMT4000Window.DataSet> OperationDataSets(List<QUAVIDEXBedienung> operations, string derivatStation, string stateCount, Func<GMT4000Window.DataSet> newDataSet, bool functionEnabled)
        {
            // DerivatStation is 1-based, so DerivatStation 3 with StateCount 2 takes table entries
            // at index 2 and 3. Take stops early at the end of the table, and Convert.ToInt32
            // throws on text that is not a number.
            foreach (QUAVIDEXBedienung operation in operations.Skip(Convert.ToInt32(derivatStation) - 1).Take(Convert.ToInt32(stateCount)))
            {
                // newDataSet runs once per operation, so no two rows share an instance.
                GMT4000Window.DataSet dataSet = newDataSet();
                dataSet.IsDataSetFunctionEnable = functionEnabled;
                dataSet.DeviceTyp = operation.DeviceType;
                dataSet.Adresse = operation.Text;
                // Only the first source and first target object of each operation are read; First
                // throws when an operation has none.
                dataSet.ZentaleText = operation.SourceObjects.First().Name;
                dataSet.ZentraleNr_From = Convert.ToInt32(operation.SourceObjects.First().ObjectType);
                dataSet.ZentraleNr_To = Convert.ToInt32(operation.TargetObjects.First().ObjectType);
                dataSet.GruppeNr_From = Convert.ToInt32(operation.SourceObjects.First().ObjectNumber);
                dataSet.GruppeNr_To = Convert.ToInt32(operation.TargetObjects.First().ObjectNumber);
                dataSet.MelderNr_From = Convert.ToInt32(operation.SourceObjects.First().BitNumber);
                dataSet.MelderNr_To = Convert.ToInt32(operation.TargetObjects.First().BitNumber);
                // The method is an iterator, so nothing is read from the table until the caller
                // enumerates it, and each new enumeration builds new data sets.
                yield return dataSet;
            }
        }

        /// <summary>
        /// When the data set views were built (InitializeDataSetViews).
        /// </summary>
        public DateTime DataSource { get; private set; }

        /// <summary>
        /// Rows of the code table: every code record of the item.
        /// </summary>
        private bool FilterAdapterCTE(object item)
        {
            // The type pattern drops items that are not AdapterCTE, so only adapters with a code
            // record pass.
            return item is AdapterCTE adapter && adapter.m_Code != null;
        }

        /// <summary>
        /// Rows of the second code grid, which has a view of its own.
        /// </summary>
        private bool FilterAdapterCTE2(object item)
        {
            // The second predicate only forwards to the first, so both grids show the same rows
            // until this method changes.
            return FilterAdapterCTE(item);
        }

        private bool deviceSettingsEnabled;
        private bool deviceOptionsEnabled;

        public bool DeviceSettingsEnabled
        {
            get { return deviceSettingsEnabled; }
            set
            {
                // Assigning the current value returns early and raises no PropertyChanged.
                if (deviceSettingsEnabled == value) return;
                deviceSettingsEnabled = value;
                OnPropertyChanged();
            }
        }

        public bool DeviceOptionsEnabled
        {
            get { return deviceOptionsEnabled; }
            set
            {
                // Same early return as DeviceSettingsEnabled, so bindings are told only about real
                // changes.
                if (deviceOptionsEnabled == value) return;
                deviceOptionsEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Shows the loaded data sets in their grids again; the key grids take the ABT4000 setting
        /// row filter set before.
        /// </summary>
        private void applyDataSet()
        {
            // Refresh runs the view's filter, grouping and sorting again over the current
            // collection, so rows added or changed since the last refresh show up.
            DataSetCollectionView_LED.Refresh();
            DataSetCollectionView_KEY.Refresh();
        }

        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// The ABT4000 key setting data set: the function kind InitializeDataSetViews gives a
            /// new one.
            /// </summary>
            internal bool IsDataSetOfKind(GMT4000Window.DataSet dataSet) => (int)Singletons.Holder0712.Get(dataSet) == IntConstants.Get(123700);
        }
    }
}
