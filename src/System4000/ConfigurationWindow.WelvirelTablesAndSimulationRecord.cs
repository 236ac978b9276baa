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
        /// Transform a TKDIMTIn object into a list of bytes
        /// </summary>
        /// <param name="_simulationRecord">TKDIMTIn object</param>
        /// <param name="_triggerEvent">Trigger event of the simulation</param>
        /// <returns></returns>
        public static byte[] GetWELVIRELSimulationRecord(SYLELIA.System4000.TKDIMTIn _simulationRecord, SYLELIA.System4000.eTriggerEvent _triggerEvent)
        {
            List<byte> bsrec = new List<byte>();
#if SIMULATION_CANVAS_MODEL // the trigger event WELVIRELEvent of another program's simulation canvas
            uint objType = ((_triggerEvent == SYLELIA.System4000.eTriggerEvent.WELVIRELEvent) ? (uint)300 : (uint)80);
#else
            uint objType = ((_triggerEvent == SYLELIA.System4000.eTriggerEvent.TriggerEventExternal) ? (uint)300 : (uint)80);
#endif


            // Reverse turns the little-endian output of BitConverter into big-endian. For example,
            // 300 becomes 00 00 01 2C.
            bsrec.AddRange(BitConverter.GetBytes(objType).Reverse());
            // Convert.ToByte throws OverflowException for values outside 0 to 255. The same
            // applies to iDeviceIndex.
            bsrec.Add(Convert.ToByte(_simulationRecord.iDB));
            bsrec.AddRange(new byte[] { 0, (byte)_simulationRecord.eType });
            bsrec.AddRange(BitConverter.GetBytes(Convert.ToInt32(_simulationRecord.idQUAVIDEXMessage)).Reverse());
            // The cast to UInt16 silently truncates lengths above 65535.
            bsrec.AddRange(BitConverter.GetBytes((UInt16)_simulationRecord.siLen).Reverse());
            bsrec.Add(Convert.ToByte(_simulationRecord.iDeviceIndex));
            // The checksum counts non-zero bytes rather than adding them up. It runs before the
            // leading 100 is inserted, so that byte is never counted. For example, the type bytes
            // 00 00 01 2C count as 2.
            int checksum = 0;
            Array.ForEach(bsrec.ToArray(), bitt => { if (bitt > 0) checksum++; });
            bsrec.Add((byte)checksum);
            // The final record is 17 bytes: the marker 100, a 4-byte type, iDB, 0, eType, a 4-byte
            // message id, a 2-byte length, the device index, the checksum and a closing 0.
            bsrec.Insert(0, (byte)100);
            bsrec.Add((byte)0);
            return bsrec.ToArray();
        }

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
