#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace System4000 {
    
    
    /// <summary>
    /// ConfigurationWindow
    /// </summary>
    public partial class ConfigurationWindow : System.Windows.Window, System.ComponentModel.INotifyPropertyChanged, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {

        private void AddWELVIRELLegend_Command_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
            System.Collections.ObjectModel.ObservableCollection<SYLELIA.System4000.TKDIMTLegend> itemsSource = m_globalViewItem.KDFContent.TKDIMTLegendList;
            System.Collections.Generic.IEnumerable<int> lefOperands = from it in itemsSource
                                                                      select DelegateCache.Instance.GetLegendId(it);
            // Picks the lowest legend id from 0 to 31 that no legend uses yet. If all 32 are
            // taken, First throws InvalidOperationException. Duplicate ids in the list do no harm
            // because Except removes them.
            int stBiSt = System.Linq.Enumerable.First(System.Linq.Enumerable.Except(Enumerable.Range(0, 32), lefOperands));
            System.Collections.ObjectModel.ObservableCollection<SYLELIA.System4000.TKDIMTLegend> itemsSource1 = m_globalViewItem.KDFContent.TKDIMTLegendList;
            SYLELIA.System4000.TKDIMTLegend newItem = new SYLELIA.System4000.TKDIMTLegend();
            newItem.szLegendId = stBiSt.ToString();
   // The count is read before the new item is added, so the suffix is the number of legends that
   // existed before. For example, with 3 legends the suffix is "3".
   int count = itemsSource.Count;
   newItem.szBitDescription = Properties.Resources.NewLegend + "New input BIT - Please give description" + count.ToString();
    itemsSource1.Add(newItem);
            // Assumes the grid shows the new legend as its last row, so that row is selected.
            this.DeviceNineteenthDataGrid.SelectedIndex = this.DeviceNineteenthDataGrid.Items.Count - 1;
        }
        
        /// <summary>
        /// Initializes the WELVIREL tables and their filtered views
        /// at the opening of this window
        /// </summary>
        public void Init_WELVIREL()
        {
            SelectedInputs = new ObservableCollection<object>();
            SelectedOutputs = new ObservableCollection<object>();
            SelectedLegends = new ObservableCollection<object>();
            DeviceSeventeenthDataGrid.ItemsSource = m_globalViewItem.KDFContent.TKDIMTLogicList;
            SelectedAliases = new ObservableCollection<object>();

            // Both input views wrap the same InputDatas collection, but each has its own filter.
            // Editing InputDatas updates both grids.
            WelvirelInputView = new ListCollectionView(m_globalViewItem.KDFContent.TKDIMTInterruptList) { Filter = DelegateCache.Instance.HasInterruptType };
            DeviceTwentiethDataGrid.ItemsSource = WelvirelInputView;
            WelvirelInputKindView = new ListCollectionView(m_globalViewItem.KDFContent.TKDIMTInterruptList) { Filter = DelegateCache.Instance.GetInterruptKind };
            DeviceTwentyFirstDataGrid.ItemsSource = WelvirelInputKindView;
            WelvirelAliasView = new ListCollectionView(m_globalViewItem.KDFContent.TKDIMTFuncAliasList) { Filter = DelegateCache.Instance.HasFuncAliasType };
            WelvirelAliasKindView = new ListCollectionView(m_globalViewItem.KDFContent.TKDIMTFuncAliasList) { Filter = DelegateCache.Instance.GetFuncAliasKind };

            // The template column is shown only for PLC objects.
            DeviceTemplateColumn.Visibility = (m_globalViewItem.IsElementType_WELVIREL4000) ? Visibility.Visible : Visibility.Collapsed;
            CollectionViewSource collectionViewSourceWELVIREL = new CollectionViewSource();
            collectionViewSourceWELVIREL.Source = m_globalViewItem.KDFContent.TKDIMTLegendList;
            WelvirelLegendView = collectionViewSourceWELVIREL.View;
            WelvirelLegendView.Filter = LegendFilter;
        }
        
#if WELVIREL_CONFIG_MODEL // the QUAVIDEX object model of another program (eObjectType, kdf.welvirelItemsIn, quavidex, QUAVIDEXConfigurationWindow); nothing calls it
        /// <summary>
        /// Sorts the WELVIREL input table of a QUAVIDEX object by device type, device index and bit position
        /// and moves the mappings of the entries that change their position
        /// </summary>
        /// <param name="_globalViewItem"></param>
        public static void SortWELVIRELInList(GlobalViewItem _globalViewItem)
        {
            if (_globalViewItem.eObjectType == SYLELIA.System4000.eObjectType.QUAVIDEX)
            {
                // ToList takes a snapshot, so the Move calls below do not disturb this loop.
                // Orderby is stable, so entries with equal keys keep their current relative order.
                List<SYLELIA.System4000.TKDIMTIn> orderedList = (from _dgLine in _globalViewItem.kdf.welvirelItemsIn
                                  orderby _dgLine.deviceType, _dgLine.iDeviceIndex, _dgLine.iDB, _dgLine.stBiSt,
                                  _dgLine.eType

                                  select _dgLine).ToList();
                
                foreach (var _dgLine in orderedList)
                {
                    
                    // IndexOf matches the first equal entry, so the same instance listed twice
                    // would resolve to its first position.
                    int ndx = _globalViewItem.kdf.welvirelItemsIn.IndexOf(_dgLine);
                    int newNdx = orderedList.IndexOf(_dgLine);
                    if (ndx != newNdx)
                    {
                        int direction = 0;
                        if (newNdx > ndx)
                        {
                            direction = 1;
                            // The mappings are updated before the Move, while ndx is still the
                            // entry's old position.
                            QUAVIDEXConfigurationWindow.ChangeQUAVIDEXMapping(_globalViewItem.quavidex, newNdx, direction, SYLELIA.System4000.eObjectType.QUAVIDEX, ndx);
                        }
                        else
                        {
                            direction = -1;
                            QUAVIDEXConfigurationWindow.ChangeQUAVIDEXMapping(_globalViewItem.quavidex, newNdx, direction, SYLELIA.System4000.eObjectType.QUAVIDEX, ndx);
                        }
                        _globalViewItem.kdf.welvirelItemsIn.Move(ndx, newNdx);
                    }
                }
            }
        }
#endif

        /// <summary>
        /// The 17-byte simulation record of an input (SimulationAdapter builds it).
        /// </summary>
        public static byte[] GetWELVIRELSimulationRecord(SYLELIA.System4000.TKDIMTIn _simulationRecord, SYLELIA.System4000.eTriggerEvent _triggerEvent)
            => SimulationAdapter.GetWELVIRELSimulationRecord(_simulationRecord, _triggerEvent);

        private void SendSimulation(SYLELIA.System4000.TKDIMTIn _simulationRecord,
                                           SYLELIA.System4000.eTriggerEvent triggerEvent)
        {
            SimulationAdapter _nSimulationObject= new SimulationAdapter();
            _nSimulationObject.WelvirelIn = _simulationRecord;
            _nSimulationObject.TriggerEvent = triggerEvent;
            m_quavidexCommonWindow.setSimulationRecord(_nSimulationObject);
        }

        /// <summary>
        /// The window that lists the simulation records and sends them: this one.
        /// </summary>
        private ConfigurationWindow m_quavidexCommonWindow
        {
            get { return this; }
        }

        /// <summary>
        /// The record is listed and sent to the simulated logic as its 17 bytes.
        /// </summary>
        private void setSimulationRecord(SimulationAdapter _simulationObject)
        {
            m_SimulationAdapterList.Add(_simulationObject);
            byte[] record = GetWELVIRELSimulationRecord(_simulationObject.WelvirelIn, _simulationObject.TriggerEvent);
            ConfigUdpClient.Send(record, record.Length);
        }
        
        public static void UpdateStateOfCollectionChangedWELVIREL(SYLELIA.System4000.FixHeaderClass _kdf, bool _state)
        {
        }
        public ObservableCollection<MessageFilterAdapter> m_messageFilterList
        {
            get => MessageFilterAdapters;
            set => MessageFilterAdapters = value;
        }
    }
}
