namespace System4000 {
    using SYLELIA.System4000;
    using Singletons;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;


    /// <summary>
    /// ConfigurationWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class ConfigurationWindow : Window, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// Builds the dialog for one tree item. Collections and displayers are created before the
        /// XAML loads, the item is bound as DataContext, commands are bound, and the lists are then
        /// filled and made visible according to the item's Ebene. _selectedTabIndex is applied only
        /// after all lists are filled.
        /// </summary>
        public ConfigurationWindow(GlobalViewItem _item, bool _readPointerList, int _selectedTabIndex) {
            status = true;
            firstRun = true;
            LedDataSets = new ObservableCollection<GMT4000Window.DataSet>();
            KeyDataSets = new ObservableCollection<GMT4000Window.DataSet>();
            GmtControlDataList = new List<GMT4000_Control_Data>();
            SelectedFuncAlias = new TKDIMTFuncAlias();
            showQuadanorInterface = false;
            showModbusInterface = false;
            notifierMappingCieNumber = 0;
            suppressChangeHandlers = true;
            ObjectTextZentrale = Properties.Resources.ObjectTextZentrale;
            ObjectTextGruppe = Properties.Resources.ObjectTextGruppe;
            ObjectTextMelder = Properties.Resources.ObjectTextMelder;
            comment = "";
            CurrentItem = _item;
            CodesEnumDisplayer = new EnumDisplayer(typeof(codesEnum));
            EbeneDisplayer = new EnumDisplayer(typeof(Ebene));
            // _UNKNOWN is removed so it never appears as a choice in the bound lists.
            CodesEnumDisplayer.Exclude(codesEnum.codesEnum_MaxValue);
            // Both displayers are added to the window resources before LoadXamlComponent, so XAML
            // lookups by these keys can find them when the markup is loaded. Resources.Add throws
            // if a key is already present.
            Resources.Add(ResourceStrings.Get(75158), CodesEnumDisplayer);
            EbeneDisplayer.Exclude(Ebene.Ebene_MaxValue);
            Resources.Add(ResourceStrings.Get(75211), EbeneDisplayer);
            LoadXamlComponent();
            InitializeTreeViewModel();
            // The DataContext is set after the XAML and the tree view model exist, so bindings
            // resolve against CurrentItem.
            DataContext = CurrentItem;
            InitEnumDictionaries();
            m_manager = new SOLRETECTaskManager();
            UpdateGsmSOLRETECTaskManager = new SOLRETECTaskManager();
            routingInfo = GlobalViewHelpClass.GetRoutingInfo(CurrentItem);
            // The selected node is logged only when the routing info is valid. Its name is used
            // directly as the format string.
            if (routingInfo.HasMessage) {
                System4000.Logging.Log.getInstance().UpdateLog(String.Format(routingInfo.Message), System4000.Logging.Log.LogItems.SONSTIGES);
            }
            // The routing/pointer list is read only when the caller asks for it.
            if (_readPointerList) {
                LoadRoutingInfo();
            }

            // This is a static event, so it keeps a reference to this window for as long as the
            // handler stays attached.
            GlobalViewHelpClass.CheckIfDeviceConnectEvent += GlobalViewHelpClass_CheckIfDeviceConnectEvent;
            OwnerWindow.Add(this);
            IsOutputChanged = false;
            // Befehle zuweisen
            CommandBindings.Add(new CommandBinding(CloseWindowOK_Command, CloseWindowOK_Command_Executed, CloseWindowOK_Command_Enabled));
            CommandBindings.Add(new CommandBinding(CloseWindowCancel_Command, CloseWindowCancel_Command_Executed, CloseWindowCancel_Command_Enabled));

            CommandBindings.Add(new CommandBinding(RemoveCTERow_Command, RemoveCTERow_Command_Executed, RemoveCTERow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NewCTERow_Command, NewCTERow_Command_Executed, NewCTERow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(ReInitialCTERow_Command, ReInitialCTERow_Command_Executed, ReInitialCTERow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveCTERow2_Command, RemoveCTERow2_Command_Executed, RemoveCTERow2_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NewCTERow2_Command, NewCTERow2_Command_Executed, NewCTERow2_Command_Enabled));

            CommandBindings.Add(new CommandBinding(RemoveTDERow_Command, RemoveTDERow_Command_Executed, RemoveTDERow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NewTDERow_Command, NewTDERow_Command_Executed, NewTDERow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NewEventFilterRow_Command, NewEventFilterRow_Command_Executed, NewEventFilterRow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveEventFilterRow_Command, RemoveEventFilterRow_Command_Executed, RemoveEventFilterRow_Command_Enabled));

            CommandBindings.Add(new CommandBinding(ChachTDE_Command, ChachTDE_Command_Executed, ChachTDE_Command_Enabled));

            CommandBindings.Add(new CommandBinding(NewGrafikLogoFileSave_Command, NewGrafikLogoFileSave_Command_Executed, NewGrafikLogoFileSave_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NewGrafikLogoFileSaveAll_Command, NewGrafikLogoFileSaveAll_Command_Executed, NewGrafikLogoFileSaveAll_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NewGrafikLogoFileSaveToHDD_Command, NewGrafikLogoFileSaveToHDD_Command_Executed, NewGrafikLogoFileSaveToHDD_Command_Enabled));

            CommandBindings.Add(new CommandBinding(LogoFileSave_Command, LogoFileSave_Command_Executed, LogoFileSave_Command_Enabled));

            CommandBindings.Add(new CommandBinding(EditOriginalTextRule_Command, EditOriginalTextRule_Command_Executed, EditOriginalTextRule_Command_Enabled));

            CommandBindings.Add(new CommandBinding(UpdateGsmProperty_Command, UpdateGsmProperty_Command_Executed, UpdateGsmProperty_Command_Enabled));

            CommandBindings.Add(new CommandBinding(NewOperation_Command, NewOperation_Command_Executed, NewOperation_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveOperationRow_Command, RemoveOperationRow_Command_Executed, RemoveOperationRow_Command_Enabled));

            CommandBindings.Add(new CommandBinding(NewControlCondition_Command, NewControlCondition_Command_Executed, NewControlCondition_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveControlConditionRow_Command, RemoveControlConditionRow_Command_Executed, RemoveControlConditionRow_Command_Enabled));

            CommandBindings.Add(new CommandBinding(ImportMiderelIspFile_Command, ImportMiderelIspFile_Command_Executed, ImportMiderelIspFile_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NewMiderelIspRow_Command, NewMiderelIspRow_Command_Executed, NewMiderelIspRow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveMiderelIspRow_Command, RemoveMiderelIspRow_Command_Executed, RemoveMiderelIspRow_Command_Enabled));

            CommandBindings.Add(new CommandBinding(AddTimeInterrupt_Command, AddTimeInterrupt_Command_Executed, AddTimeInterrupt_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveTimeInterrupt_Command, RemoveTimeInterrupt_Command_Executed, RemoveTimeInterrupt_Command_Enabled));
            CommandBindings.Add(new CommandBinding(AddSystemInterrupt_Command, AddSystemInterrupt_Command_Executed, AddSystemInterrupt_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveSystemInterrupt_Command, RemoveSystemInterrupt_Command_Executed, RemoveSystemInterrupt_Command_Enabled));

            CommandBindings.Add(new CommandBinding(AddProgrammedFunctions_Command, AddProgrammedFunctions_Command_Executed, AddProgrammedFunctions_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveProgrammedFunctions_Command, RemoveProgrammedFunctions_Command_Executed, RemoveProgrammedFunctions_Command_Enabled));
            CommandBindings.Add(new CommandBinding(EditProgrammedFunctions_Command, EditProgrammedFunctions_Command_Executed, EditProgrammedFunctions_Command_Enabled));

            CommandBindings.Add(new CommandBinding(AddLogicRecord_Up_Command, AddLogicRecord_Up_Executed, AddLogicRecord_Up_Enabled));
            CommandBindings.Add(new CommandBinding(AddLogicRecord_Down_Command, AddLogicRecord_Down_Command_Executed, AddLogicRecord_Down_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveLogicRecord_Command, RemoveLogicRecord_Command_Executed, RemoveLogicRecord_Command_Enabled));
            CommandBindings.Add(new CommandBinding(CheckLogicRecords_Command, CheckLogicRecords_Command_Executed, CheckLogicRecords_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NextLineStep_Command, NextLineStep_Command_Executed, NextLineStep_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NextLineBreakpoint_Command, NextLineBreakpoint_Command_Executed, NextLineBreakpoint_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NextLinePause_Command, NextLinePause_Command_Executed, NextLinePause_Command_Enabled));

            CommandBindings.Add(new CommandBinding(StartWELVIRELSimulation_Command, StartWELVIRELSimulation_Command_Executed, StartWELVIRELSimulation_Command_Enabled));
            CommandBindings.Add(new CommandBinding(EndWELVIRELSimulation_Command, EndWELVIRELSimulation_Command_Executed, EndWELVIRELSimulation_Command_Enabled));
            CommandBindings.Add(new CommandBinding(SendWELVIRELSimulationRecord_Command, SendWELVIRELSimulationRecord_Command_Executed, SendWELVIRELSimulationRecord_Command_Enabled));
            CommandBindings.Add(new CommandBinding(DeleteWELVIRELSimulationRecord_Command, DeleteWELVIRELSimulationRecord_Command_Executed, DeleteWELVIRELSimulationRecord_Command_Enabled));
            CommandBindings.Add(new CommandBinding(DeleteDebugResults_Command, DeleteDebugResults_Command_Executed, DeleteDebugResults_Command_Enabled));
            CommandBindings.Add(new CommandBinding(SaveDebugResults_Command, SaveDebugResults_Command_Executed, SaveDebugResults_Command_Enabled));

            CommandBindings.Add(new CommandBinding(AddKDFIMTIn_Command, AddKDFIMTIn_Command_Executed, AddKDFIMTIn_Command_Enabled));
            CommandBindings.Add(new CommandBinding(DeleteKDFIMTIn_Command, DeleteKDFIMTIn_Command_Executed, DeleteKDFIMTIn_Command_Enabled));
            CommandBindings.Add(new CommandBinding(OpenWELVIRELInFile_Command, OpenWELVIRELInFile_Command_Executed, OpenWELVIRELInFile_Command_Enabled));
            CommandBindings.Add(new CommandBinding(ImportAllWELVIRELInFiles_Command, ImportAllWELVIRELInFiles_Command_Executed, ImportAllWELVIRELInFiles_Command_Enabled));
            CommandBindings.Add(new CommandBinding(ExportAllWELVIRELIn_Command, ExportAllWELVIRELIn_Command_Executed, ExportAllWELVIRELIn_Command_Enabled));
            CommandBindings.Add(new CommandBinding(DeleteWELVIRELInFile_Command, DeleteWELVIRELInFile_Command_Executed, DeleteWELVIRELInFile_Command_Enabled));
            CommandBindings.Add(new CommandBinding(ImportFunction_Command, WELVIRELFunctionImport_Executed, WELVIRELFunctionImport_Enabled));
            CommandBindings.Add(new CommandBinding(ExportFunction_Command, WELVIRELFunctionExport_Executed, WELVIRELFunctionExport_Enabled));

            CommandBindings.Add(new CommandBinding(AddWELVIRELLegend_Command, AddWELVIRELLegend_Command_Executed, AddWELVIRELLegend_Command_Enabled));
            CommandBindings.Add(new CommandBinding(DeleteWELVIRELLegend_Command, DeleteWELVIRELLegend_Command_Executed, DeleteWELVIRELLegend_Command_Enabled));

            CommandBindings.Add(new CommandBinding(RemoveGruppenIntervallRow_Command, RemoveGruppenIntervallRow_Command_Executed, RemoveGruppenIntervallRow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveSteuergruppenIntervallRow_Command, RemoveSteuergruppenIntervallRow_Command_Executed, RemoveSteuergruppenIntervallRow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveZentralenIntervallRow_Command, RemoveZentralenIntervallRow_Command_Executed, RemoveZentralenIntervallRow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NewIntervallRow_Command, NewIntervallRow_Command_Executed, NewIntervallRow_Command_Enabled));

            CommandBindings.Add(new CommandBinding(ImportBoschOffsettable_Command, ImportBoschOffsettable_Command_Executed, ImportBoschOffsettable_Command_Enabled));
            CommandBindings.Add(new CommandBinding(NewBoschOffsettableRow_Command, NewBoschOffsettableRow_Command_Executed, NewBoschOffsettableRow_Command_Enabled));
            CommandBindings.Add(new CommandBinding(RemoveBoschOffsettableRow_Command, RemoveBoschOffsettableRow_Command_Executed, RemoveBoschOffsettableRow_Command_Enabled));

            CommandBindings.Add(new CommandBinding(ImportNotifierMappingTable_Command, ImportNotifierMappingTable_Command_Executed, ImportNotifierMappingTable_Command_Enabled));
            CommandBindings.Add(new CommandBinding(ClearNotifierMappingTable_Command, ClearNotifierMappingTable_Command_Executed, ClearNotifierMappingTable_Command_Enabled));

            // An empty header is created so that the Obj and S accesses below have an object to
            // read.
            if (CurrentItem.KDFContent == null) {
                CurrentItem.KDFContent = new FixHeaderClass();
            }
            // Cancel gives this copy back (SaveInitValues).
            KDFContentAtOpen = SYLELIA.SyleliaUtils.Utils.DeepClone(CurrentItem.KDFContent);
            AdapterTdeList = new ObservableCollection<AdapterTDE>();
            // Only entries whose first F element prints as "0" become adapter rows. F[0] must
            // exist for every entry in Obj.
            foreach (var extFkt in CurrentItem.KDFContent.QUAVIDEXObjTextList) {
                var Fkt = extFkt.Objekte[0].Flags.ToString();
                var atKthResultSnapshot = 0;
                if (Fkt == atKthResultSnapshot.ToString()) {
                    AdapterTdeList.Add(new AdapterTDE(extFkt));
                }
            }
            adapterGrid.ItemsSource = AdapterTdeList;
            // This view shares AdapterTdeList with adapterGrid. Its filter keeps only rows whose
            // MDGMessage equals MDGList_VisibleControl. The filter is evaluated when the view is
            // built or refreshed, so a change to MDGList_VisibleControl takes effect only after a
            // refresh.
            ListCollectionView driverMessagesView = new ListCollectionView((IList)AdapterTdeList);
            driverMessagesView.Filter = new Predicate<object>((item) => ((AdapterTDE)(item)).m_ogjText.Objekte[0].m_cMsg == MDGList_VisibleControl);
            _DriverMessagesView = driverMessagesView;
            // The default view of TKDKRulerGroup is cast to ICollectionViewLiveShaping. Live
            // grouping then moves a row to a new group when one of the listed properties changes,
            // without a manual refresh. The property names must match the row type's property
            // names exactly.
            System.ComponentModel.ICollectionViewLiveShaping collView = (System.ComponentModel.ICollectionViewLiveShaping)CollectionViewSource.GetDefaultView(TKDKRulerGroup);
            collView.LiveGroupingProperties.Add("MessageTimeType");
            collView.LiveGroupingProperties.Add("MessageCosTimeCycle");
            collView.LiveGroupingProperties.Add("MessageThreshold");
            collView.IsLiveGrouping = (true);
            DeviceFirstDataGrid.ItemsSource = TKDKRulerGroup;
            // With more than 4096 adapter rows, both grids select their last row.
            if (AdapterTdeList.Count > 4096) {
                adapterGrid.SelectedIndex = adapterGrid.Items.Count - 1;
                DeviceFirstDataGrid.SelectedIndex = DeviceFirstDataGrid.Items.Count - 1;
            }
            // NotifyTDEArray must exist before RefreshTDEStates runs.
            NotifyTDEArray = new ObservableCollection<QUAVIDEXDriverNtfConvTable>();
            driver_Quadanor_table = new ObservableCollection<QUAVIDEXDriverQuadanorTable>();
            // The refresh and load steps below depend on the lists and views built above, so they
            // must stay after them.
            RefreshTDEStates();
            LoadDevices();
            ResetComboBoxes();
            ApplySettingToLogo();
            RefreshCteStates();
            LoadSelectedValues();
            SetMessageVisibility();
            BuildControlLists();
            InitializeDataSetViews();
            ApplySettingToGrafik();
            RefreshLogoList();
            RefreshGrafikList();
            RegisterCommandBindings2();
#if PANEL_LEVEL_MODEL // options 47/48 of another program's panel record (TKDSAllgemein.S)
            // First() throws if S has no element. The two checkboxes mirror options 47 and 48 of
            // the first S entry only.
            DeviceFortySeventhOptionCheckBox.IsChecked = CurrentItem.TKDSAllgemein.S.First().Option47;
            DeviceFortyEighthOptionCheckBox.IsChecked = CurrentItem.TKDSAllgemein.S.First().Option48;
#endif
            Init_WELVIREL();
            // The comment field shows the item's comment chunks; an edit writes them back (Comment).
            OnCommentInit();
            GeneralValueTextBox.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty).UpdateTarget();

            MainTabControl.SelectedIndex = _selectedTabIndex;

#if PANEL_LEVEL_MODEL // the primary PZ, the panel levels (Zentrale/Gruppe/Melder) and tree paths of another program's panel model
            // For a primary PZ the general options are hidden, and the second combo box lists
            // every protocol variant by its string form.
            if (IsPrimaryPZ)
            {
                GeneralOptionsGrid.Visibility = Visibility.Hidden;
#endif

                // The manufacturer combo box lists the manufacturers (variants) of the
                // manufacturer catalogue.
                foreach (VarianteProvider ifi in GlobalViewHelpClass.GetHerstellerList().Keys)
                {
                    GeneralSecondComboBox.Items.Add(ifi.ToString());
                }
                // The preselected entry is the first variant accepted by IsVarianteAllowed; none
                // while the catalogue holds no allowed variant.
                GeneralSecondComboBox.SelectedItem = GlobalViewHelpClass.GetHerstellerList().Keys.FirstOrDefault(IsVarianteAllowed)?.ToString();
#if PANEL_LEVEL_MODEL

                // At Zentrale level the variant is shown but cannot be changed.
                if (CurrentItem.Ebene == Ebene.Zentrale)
                {
                    GeneralSecondComboBox.IsEnabled = false;
                }
            }
            else
            {
                GeneralOptionsGrid.Visibility = Visibility.Visible;
            }


            // File selection is offered only for the Zentrale, Gruppe and Melder levels. Every
            // other level collapses the device border.
            if (CurrentItem.Ebene == Ebene.Zentrale || CurrentItem.Ebene == Ebene.Gruppe || CurrentItem.Ebene == Ebene.Melder)
            {
                // Only level-1 items named "Prog4000" are collected.
                List<GlobalViewItem> globalViewItems = GlobalViewHelpClass.Instance.Items.OfType<GlobalViewItem>().Where(i => i.Name == "Prog4000" && i.Level == 1).OrderBy(i => i.Level).ToList();
                // Without such an item there is nothing to choose from, so the border is
                // collapsed.
                if (globalViewItems.Any())
                {
                    DeviceBorder.Visibility = Visibility.Visible;
                    // The dictionary keys are item levels and the values are tree paths built from
                    // each level's node and the PZ path key. The combo box shows these pairs.
                    Dictionary<byte, String> fileList = new Dictionary<byte, String>();
                    // The current item's own entry is added first. A level that occurs again
                    // keeps its first entry. For example, a current item at level 1 keeps its
                    // own entry over any collected level-1 item.
                    fileList.Add(CurrentItem.Level, Helpers.GetTreeData(Helpers.GetNode(CurrentItem.Ebene), ResourceStrings.Get(7548), String.Format(GMT4000_KeyConstants.KEY_PZ_PATH, CurrentItem.Level)));
                    foreach (GlobalViewItem globalViewItem in globalViewItems)
                    {
                        if (fileList.ContainsKey(globalViewItem.Level))
                        {
                            continue;
                        }
                        fileList.Add(globalViewItem.Level, Helpers.GetTreeData(Helpers.GetNode(globalViewItem.Ebene), ResourceStrings.Get(7548), String.Format(GMT4000_KeyConstants.KEY_PZ_PATH, globalViewItem.Level)));
                    }
                    DeviceSeventeenthComboBox.ItemsSource = fileList;
                }
                else
                {
                    DeviceBorder.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                DeviceBorder.Visibility = Visibility.Collapsed;
            }
#endif

            // Loading is done: the manufacturer and communication combo handlers may run now.
            suppressChangeHandlers = false;
        }
    }
}
