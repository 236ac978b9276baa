/*
 * Holds the state behind a WPF configuration window: data collections with their ICollectionView
 * wrappers, network and process handles, settings objects, value-range constants and per-panel
 * visibility flags. The class raises property-change notifications through a private delegate
 * field that the explicit PropertyChanged accessors fill. The static dictionaries, m_ActTableIdent
 * and m_ActSelectedIndex belong to the type, so every open instance of the window reads and writes
 * the same values.
 */
using ExcelDataReader;
using SYLELIA.System4000;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;


namespace System4000
{
	public partial class ConfigurationWindow : Window, INotifyPropertyChanged
	{
		/// <summary>
		/// An ICollectionView sorts, filters and tracks a current item over a source collection
		/// without changing the source, so several views can present one collection in different
		/// ways.
		/// </summary>
		public ICollectionView AdapterListView { get; set; }

		public ICollectionView TypeListView { get; set; }

		/// <summary>
		/// The property below returns this same instance. If the field is assigned a new
		/// collection, bindings to AdapterCTECollection still show the old one until
		/// PropertyChanged is raised for that name, because the property has no setter that could
		/// raise it.
		/// </summary>
		public ObservableCollection<AdapterCTE> m_adapterCTElist;

		public ObservableCollection<AdapterCTE> AdapterCTECollection { get { return m_adapterCTElist; } }

		public ICollectionView AdapterCTEView { get; set; }

		public ICollectionView AdapterCTEView2 { get; set; }

		private ObservableCollection<AdapterTDE> AdapterTdeList;

		public ObservableCollection<string> ConfigNameList { get; set; }

		/// <summary>
		/// This is a non-generic IDictionary, so keys and values come back as object and must be
		/// cast. Being static, it is filled once and then shared by all windows.
		/// </summary>
		public static IDictionary m_CodeEnumIDictionary;

		public static IDictionary m_EventEnumIDictionary;

		public static IDictionary m_TypEnumMiderelIDictionary;

		public bool status;

		public bool firstRun;

		public MainLevel MainLevelOwner { get; set; }

		/// <summary>
		/// Backing field of SelectedTreeViewItem.
		/// </summary>
		private object selectedTreeViewItem;

		private ObservableCollection<GMT4000Window.DataSet> LedDataSets;

		public ICollectionView DataSetCollectionView_LED;

		private ObservableCollection<GMT4000Window.DataSet> KeyDataSets;

		public ICollectionView DataSetCollectionView_KEY;

		private List<ConfigurationWindow.GMT4000_Control_Data> GmtControlDataList;

		public GMT4000Window.DataSet SelectedDataSet { get; set; }

		private string keyTabText;

		private string nfcTabText;

		private string gruppenIntervallTabText;

		private string steuergruppenIntervalleTabText;

		private string zentralenIntervalleTabText;

		public ObservableCollection<ConfigurationWindow.IntervallAdapter> IntervalAdapters { get; set; }

		public ObservableCollection<ConfigurationWindow.IntervallAdapter> IntervalAdaptersSecondary { get; set; }

		public ObservableCollection<ConfigurationWindow.IntervallAdapter> IntervalAdaptersTertiary { get; set; }

		public ObservableCollection<object> ObjectItems { get; set; }

		public ICollectionView FirstListView { get; set; }

		public ICollectionView SecondListView { get; set; }

		public ICollectionView ThirdListView { get; set; }

		public ICollectionView FourthListView { get; set; }

		public ICollectionView FifthListView { get; set; }

		public SYLELIA.System4000.TKDIMTFuncAlias SelectedFuncAlias;

		private bool IsSaveEnabled;

		private bool IsLoadEnabled;

		public List<Controls.InputElement> InputElements { get; set; }

		private bool IsDirty;

		private bool IsBusy;

		/// <summary>
		/// This field is static, so a change made while one window is open is also seen by any
		/// other ConfigurationWindow.
		/// </summary>
		public static SYLELIA.System4000.eTableIndexMacro m_ActTableIdent;

		public static int m_ActSelectedIndex;

		public Dictionary<string, int> PageIndexByName { get; set; }

		public Dictionary<string, int> SectionIndexByName { get; set; }

		/// <summary>
		/// UdpClient owns a socket and is IDisposable. It must be closed or disposed when the
		/// window closes, or the local port stays bound.
		/// </summary>
		private UdpClient ConfigUdpClient;

		/// <summary>
		/// Two background workers run independently of each other, so shared state touched by both
		/// needs a lock or dispatching to the UI thread.
		/// </summary>
		private BackgroundWorker PrimaryWorker;

		private BackgroundWorker SecondaryWorker;

		private UdpClient StatusUdpClient;

		private UdpClient EventUdpClient;

		/// <summary>
		/// Process is IDisposable. Disposing it frees the handle but does not end the started
		/// program.
		/// </summary>
		private Process ExternalProcess;

		public SYLELIA.System4000.TKDIMTIn QuavidexInput { get; set; }

		public ObservableCollection<SimulationAdapter> SimulationAdapters { get; set; }

		public List<Controls.LogicElement> breakLogicElements;

		public ObservableCollection<MessageFilterAdapter> MessageFilterAdapters { get; set; }

		private bool showQuadanorInterface;

		private bool showModbusInterface;

		/// <summary>
		/// The CIE number is a byte, so values run from 0 to 255. Arithmetic on it in a wider type
		/// must be range-checked before it is stored back.
		/// </summary>
		private byte notifierMappingCieNumber;

		public ObservableCollection<SYLELIA.System4000.QUAVIDEXDriverQuadanorTable> QuadanorTables { get; set; }

		public ObservableCollection<SYLELIA.System4000.QUAVIDEXDriverZoneRange> ZoneRanges { get; set; }

		public ObservableCollection<SYLELIA.System4000.QUAVIDEXDriverNtfConvTable> NtfConvTables { get; set; }

		public System4000.Inspire.InspireImport InspireImport2 { get; set; }

		public static IDictionary m_NotifireOutputEnumIDictionary;

		public static IDictionary m_DevTypOesterreichEnumIDictionary;

		public ICollectionView NotifierView { get; set; }

		public ICollectionView DeviceTypeView { get; set; }

		private bool suppressChangeHandlers;

		public Dictionary<string, int> EventCodeIndex { get; set; }

		private SYLELIA.System4000.EnumDisplayer EnumDisplayer;

		public SYLELIA.System4000.QUAVIDEXSio SioConfig { get; set; }

		public SYLELIA.System4000.KonfigData_PRINTER PrinterConfig { get; set; }

		public SYLELIA.System4000.KonfigData_ICP2 Icp2Config { get; set; }

		public SYLELIA.System4000.KonfigData_SEP SepConfig { get; set; }

		public SYLELIA.System4000.KonfigData_PRAENITEO PraeniteoConfig { get; set; }

		public SYLELIA.System4000.KonfigData_BAFF BaffConfig { get; set; }

		/// <summary>
		/// Because the field is readonly, the reference is fixed once construction ends, though the
		/// manager it points to can still change state.
		/// </summary>
		public readonly SOLRETECTaskManager UpdateGsmSOLRETECTaskManager;

		private SYLELIA.System4000.KonfigData_ESPA EspaConfig;

		/// <summary>
		/// Backing flags of ShowExternInterface and the Show_*_GroupBox properties: whether each
		/// settings panel of the external interface is shown.
		/// </summary>
		private bool showExternInterface;

		private bool showEspaBasicGroupBox;

		private bool showEspaProfGroupBox;

		private bool showPrinterGroupBox;

		private bool showIcp2GroupBox;

		private bool showSepGroupBox;

		private bool showPraeniteoGroupBox;

		private bool showBaffGroupBox;

		public EspaProgWin.UserControls.MainView EspaMainView { get; set; }

		private ESPA_SONDERVERSION EspaVersion;

		private string progressColor;

		private decimal progressValue;

		private string progressText;

		private string errorText;

		private bool showGsmProgressBar;

		public static IDictionary m_ErrorCodeEnumIDictionary;

		/// <summary>
		/// The field shares its name with its type. Inside this class, C# resolves the name to the
		/// field where a value is expected and to the type where a type is expected.
		/// </summary>
		private MouseButtonState MouseButtonState;

		private bool previewOtherDevice;

		private bool tdeZentraleChanged;

		private bool tdeGruppeChanged;

		private bool tdeMelderChanged;

		private bool tdeBereichChanged;

		private bool tdeTextLine1LeftChanged;

		private bool tdeTextLine1RightChanged;

		private bool tdeLine2Changed;

		private bool tdeLine3Changed;

		public GlobalViewItem GlobalItem { get; set; }

		/// <summary>
		/// The initializer runs before any constructor body, so the manager already exists when
		/// constructor code runs.
		/// </summary>
		public readonly SOLRETECTaskManager m_manager = new SOLRETECTaskManager();

		private SYLELIA.System4000.QUAVIDEXSio selectedDevice;

		private bool IsOutputChanged;

		private byte OutputIndex;

		public ICollectionView RoutingView { get; set; }

		private GlobalViewHelpClass.RoutingInfo routingInfo;

		/// <summary>
		/// As bytes, each value lies in the range 0 to 255. Parsing text such as "256" into one of
		/// them with byte.Parse throws an OverflowException.
		/// </summary>
		public byte FirstByteValue { get; set; }

		public byte SecondByteValue { get; set; }

		public byte ThirdByteValue { get; set; }

		private const byte c_QUAVIDEXObjText_Zentrale_Default = 1;

		/// <summary>
		/// This default is a uint, while the Zentrale and Melder defaults are bytes. Code that
		/// stores it in a byte needs an explicit cast.
		/// </summary>
		private const uint c_QUAVIDEXObjText_Gruppe_Default = 2u;

		private const byte c_QUAVIDEXObjText_Melder_Default = 3;

		private string ObjectTextZentrale;

		private string ObjectTextGruppe;

		private string ObjectTextMelder;

		/// <summary>
		/// 999999999 is the largest nine-digit number and fits in an int, whose maximum is
		/// 2147483647.
		/// </summary>
		public const int c_Gruppe_MAX = 999999999;

		/// <summary>
		/// 255 equals byte.MaxValue, so a byte can never exceed this limit. The check only matters
		/// when the value comes from a wider type such as int or a parsed string.
		/// </summary>
		public const byte c_Melder_MAX = 255;

		public const byte c_Zentrale_MAX = 255;

		public const byte c_DeviceId_MAX = 255;

		/// <summary>
		/// 99999 allows at most five decimal digits. For example, 100000 is out of range.
		/// </summary>
		public const int c_Bereich_MAX = 99999;

		internal const byte c_QUAVIDEXObjText_Text1Lenght_MAX = 11;

		internal const byte c_QUAVIDEXObjText_Text2u3Lenght_MAX = 20;

		public const byte c_AdapterQUAVIDEXAppKonfig_TextWartezeit_MAX = 30;

		/// <summary>
		/// The limits below bound a message pause of 0 to 5000 and sender and receiver addresses of
		/// 0 to 9 when they are checked as unsigned values.
		/// </summary>
		public const uint c_AdapterQUAVIDEXAppKonfig_MsgPause_MAX = 5000u;

		public const uint c_AdapterQUAVIDEXAppKonfig_SenderAdr_MAX = 9u;

		public const uint c_AdapterQUAVIDEXAppKonfig_ReceiverAdr_MAX = 9u;

		/// <summary>
		/// The valid timeout range is c_AdapterQUAVIDEXAppKonfig_ComTimeout_MIN to this value,
		/// inclusive. For example, 10 through 300 are accepted and 5 or 301 are out of range.
		/// </summary>
		public const uint c_AdapterQUAVIDEXAppKonfig_ComTimeout_MAX = 300u;

		public const uint c_AdapterQUAVIDEXAppKonfig_ComTimeout_MIN = 10u;

		/// <summary>
		/// The default of 120 lies inside the inclusive 10 to 300 range, so a new configuration
		/// starts with a valid timeout.
		/// </summary>
		public const uint c_AdapterQUAVIDEXAppKonfig_ComTimeout_Default = 120u;

		/// <summary>
		/// Backing fields of IsFAT4000, Comment, NoFreeUnusedBrowsableCodes, the six
		/// Output*_Show*Control flags and WindowErrorText.
		/// </summary>
		private bool isFAT4000;

		private string comment;

		private bool noFreeUnusedBrowsableCodes;

		private bool output1_ShowLogicControl;

		private bool output1_ShowInversControl;

		private bool output2_ShowLogicControl;

		private bool output2_ShowInversControl;

		private bool output3_ShowLogicControl;

		private bool output3_ShowInversControl;

		private string windowErrorText;

		/// <summary>
		/// This holds the combined list of subscribers. When the last handler is removed, delegate
		/// removal leaves it null, so any code that raises the event must check for null first.
		/// </summary>
		private PropertyChangedEventHandler PropertyChangedHandler;

		/// <summary>
		/// The explicit accessors forward subscriptions to PropertyChangedHandler. Removing a
		/// handler that was never added leaves the list unchanged and throws no error.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add { this.PropertyChangedHandler += value; }
			remove { this.PropertyChangedHandler -= value; }
		}

		private SYLELIA.System4000.QUAVIDEXOutput OutputA;

		private SYLELIA.System4000.QUAVIDEXOutput OutputB;

		private SYLELIA.System4000.QUAVIDEXOutput OutputC;

		/// <summary>
		/// Six separate checked-item collections, each of which can be bound to its own list
		/// control.
		/// </summary>
		private ObservableCollection<ConfigurationWindow.CheckedListItem> FirstCheckedItems;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> SecondCheckedItems;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> ThirdCheckedItems;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> FourthCheckedItems;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> FifthCheckedItems;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> SixthCheckedItems;

		private bool isConfigRelais;
	}
}
