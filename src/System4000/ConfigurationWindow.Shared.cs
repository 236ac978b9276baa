using SYLELIA.System4000;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace System4000
{
    /// <summary>
    /// Names under which the pieces of the configuration window reach its lists: each one stands
    /// for the list that ConfigurationWindow.xaml.cs declares.
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        #region Notifier table

        public ObservableCollection<QUAVIDEXDriverNtfConvTable> NotifyTDEArray
        {
            get { return NtfConvTables; }
            set { NtfConvTables = value; }
        }

        public ObservableCollection<QUAVIDEXDriverNtfConvTable> _ConfigurationWindow_NTFConvTable
        {
            get { return NtfConvTables; }
            set { NtfConvTables = value; }
        }

        public ObservableCollection<QUAVIDEXDriverNtfConvTable> driver_Ntf_conv_tab
        {
            get { return NtfConvTables; }
            set { NtfConvTables = value; }
        }

        public ICollectionView m_fire_tab
        {
            get { return NotifierView; }
            set { NotifierView = value; }
        }

        public ICollectionView m_vip_tab
        {
            get { return DeviceTypeView; }
            set { DeviceTypeView = value; }
        }

        /// <summary>
        /// The driver message rows of the object text list, filtered by the chosen message kind.
        /// </summary>
        private ICollectionView _DriverMessagesView;

        /// <summary>
        /// The message kind (the object's m_cMsg) whose driver message rows the view shows.
        /// </summary>
        private string MDGList_VisibleControl = "0";

        /// <summary>
        /// The driver message rows as the second grid shows them, live grouped.
        /// </summary>
        private ICollectionView TKDKRulerGroup
        {
            get { return _DriverMessagesView; }
        }

        /// <summary>
        /// The manufacturer (variant) and protocol of the edited item's interface, under the names
        /// the manufacturer filters read them.
        /// </summary>
        private sealed class ItemProtocolData
        {
            private readonly GlobalViewItem item;

            public ItemProtocolData(GlobalViewItem _item)
            {
                item = _item;
            }

            public string VarianteName
            {
                get { return item.Hersteller; }
            }

            public string ProtocolName
            {
                get { return item.QuadanorProtokoll; }
            }
        }

        private ItemProtocolData ControlData
        {
            get { return new ItemProtocolData(GlobalItem); }
        }

        /// <summary>
        /// Set when the item has no serial interface in use: only the own interface settings show.
        /// </summary>
        private bool IsStandaloneMode;

        /// <summary>
        /// The speed choice of the QUADANOR interface.
        /// </summary>
        private System.Windows.Controls.ComboBox Speed
        {
            get { return DeviceEleventhComboBox; }
        }

        #endregion

        #region Driver tables

        public ObservableCollection<QUAVIDEXDriverQuadanorTable> driver_Quadanor_table
        {
            get { return QuadanorTables; }
            set { QuadanorTables = value; }
        }

        public ObservableCollection<QUAVIDEXDriverZoneRange> driver_Zone_range_table
        {
            get { return ZoneRanges; }
            set { ZoneRanges = value; }
        }

        /// <summary>
        /// A new, empty zone range table for the driver grid.
        /// </summary>
        private ObservableCollection<QUAVIDEXDriverZoneRange> GetCollection_QUAVIDEXDriverZoneRange()
        {
            return new ObservableCollection<QUAVIDEXDriverZoneRange>();
        }

        #endregion

        #region Interval counts

        private string gruppenIntervallAdapterCountText;
        private string steuergruppenIntervallAdapterCountText;
        private string zentralenIntervallAdapterCountText;

        /// <summary>
        /// Number of group intervals as shown above their grid.
        /// </summary>
        public string GruppenIntervallAdapterCountText
        {
            get { return gruppenIntervallAdapterCountText; }
            set
            {
                gruppenIntervallAdapterCountText = value;
                OnPropertyChanged();
            }
        }

        public string SteuergruppenIntervallAdapterCountText
        {
            get { return steuergruppenIntervallAdapterCountText; }
            set
            {
                steuergruppenIntervallAdapterCountText = value;
                OnPropertyChanged();
            }
        }

        public string ZentralenIntervallAdapterCountText
        {
            get { return zentralenIntervallAdapterCountText; }
            set
            {
                zentralenIntervallAdapterCountText = value;
                OnPropertyChanged();
            }
        }

        #endregion

        /// <summary>
        /// Key data sets of an ABT4000: every data set but 0 that is no NFC data set (the
        /// counterpart of FilterABT4000_Nfc_DataSet).
        /// </summary>
        public bool FilterABT4000_Key_DataSet(object item)
        {
            GMT4000Window.DataSet dataSet = (GMT4000Window.DataSet)item;
            return (dataSet.m_DataSet == 0) ? false : !dataSet.m_Nfc;
        }

        public partial class IntervallAdapter
        {
            /// <summary>
            /// The highest group number of a group interval (VonGruppe refuses numbers above it).
            /// </summary>
            private const uint VarEnde = 16;

            /// <summary>
            /// The highest control group number of a control group interval: its record keeps Von
            /// and Bis in one byte each.
            /// </summary>
            private const uint VarEndeStGruppe = byte.MaxValue;
        }

        #region WELVIREL views

        /// <summary>
        /// The legend view shows the legends of the 32 input bits (ids 0 to 31, the range
        /// AddWELVIRELLegend hands out).
        /// </summary>
        private bool LegendFilter(object _item)
        {
            TKDIMTLegend legend = _item as TKDIMTLegend;
            return legend != null && DelegateCache.Instance.GetLegendId(legend) >= 0 && DelegateCache.Instance.GetLegendId(legend) < 32;
        }

        public ICollectionView WelvirelInputView
        {
            get { return FirstListView; }
            set { FirstListView = value; }
        }

        public ICollectionView WelvirelInputKindView
        {
            get { return SecondListView; }
            set { SecondListView = value; }
        }

        public ICollectionView WelvirelAliasView
        {
            get { return ThirdListView; }
            set { ThirdListView = value; }
        }

        public ICollectionView WelvirelAliasKindView
        {
            get { return FourthListView; }
            set { FourthListView = value; }
        }

        public ICollectionView WelvirelLegendView
        {
            get { return FifthListView; }
            set { FifthListView = value; }
        }

        /// <summary>
        /// The rows selected in the WELVIREL input, output, legend and alias grids.
        /// </summary>
        public ObservableCollection<object> SelectedInputs { get; set; }

        public ObservableCollection<object> SelectedOutputs { get; set; }

        public ObservableCollection<object> SelectedLegends { get; set; }

        public ObservableCollection<object> SelectedAliases { get; set; }

        #endregion

        /// <summary>
        /// The element type of the edited item, which decides the driver panels LoadDevices shows.
        /// </summary>
        private GlobalViewItem.ElementType PanelTypeID
        {
            get { return GlobalItem.TypeIDExtern; }
        }

        public ObservableCollection<MessageFilterAdapter> MessageFilterList
        {
            get { return MessageFilterAdapters; }
            set { MessageFilterAdapters = value; }
        }

        /// <summary>
        /// A record's bytes fitted to the length of the target field (cut or filled with 0).
        /// </summary>
        private static byte[] ToByteArray(IList<byte> data, int length)
        {
            byte[] result = new byte[length];
            for (int i = 0; i < length && i < data.Count; i++)
            {
                result[i] = data[i];
            }
            return result;
        }

        /// <summary>
        /// A record's numbers fitted to the length of the target field (cut or filled with 0).
        /// </summary>
        private static ushort[] ToUShortArray(IList<ushort> data, int length)
        {
            ushort[] result = new ushort[length];
            for (int i = 0; i < length && i < data.Count; i++)
            {
                result[i] = data[i];
            }
            return result;
        }
    }
}
