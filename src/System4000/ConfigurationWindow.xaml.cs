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
		public ICollectionView AdapterListView { get; set; }

		public ICollectionView TypeListView { get; set; }

		/// <summary>
		/// WPF data binding resolves only properties, not fields, so this public field cannot be
		/// used directly as a binding path.
		/// </summary>
		public ObservableCollection<AdapterCTE> m_adapterCTElist;

		public ObservableCollection<AdapterCTE> AdapterCTECollection { get { return m_adapterCTElist; } }

		public ICollectionView AdapterCTEView { get; set; }

		public ICollectionView AdapterCTEView2 { get; set; }

		private ObservableCollection<AdapterTDE> AdapterTdeList;

		public ObservableCollection<string> ConfigNameList { get; set; }

		/// <summary>
		/// This field is static, so every ConfigurationWindow instance shares one dictionary.
		/// Refilling it from one window changes what all the other open windows see.
		/// </summary>
		public static IDictionary m_CodeEnumIDictionary;

		public static IDictionary m_EventEnumIDictionary;

		public static IDictionary m_TypEnumMiderelIDictionary;

		public bool status;

		public bool firstRun;

		public MainLevel MainLevelOwner { get; set; }

		/// <summary>
		/// Code that locks on this object only excludes other code that takes the same lock.
		/// Reassigning the property while a lock is held splits callers across two different lock
		/// objects.
		/// </summary>
		public object SyncLock { get; set; }

		private ObservableCollection<GMT4000Window.DataSet> LedDataSets;

		/// <summary>
		/// This is a public field rather than a property, so a XAML binding cannot reach it. It has
		/// to be assigned from code.
		/// </summary>
		public ICollectionView DataSetCollectionView_LED;

		private ObservableCollection<GMT4000Window.DataSet> KeyDataSets;

		public ICollectionView DataSetCollectionView_KEY;

		private List<ConfigurationWindow.GMT4000_Control_Data> GmtControlDataList;

		public GMT4000Window.DataSet SelectedDataSet { get; set; }

		private string LedText2;

		private string KeyText2;

		private string ZoneText;

		private string MessageText;

		private string StatusText;

		/// <summary>
		/// The three interval collections are separate instances, so a change in one is not
		/// reflected in the others.
		/// </summary>
		public ObservableCollection<ConfigurationWindow.IntervallAdapter> IntervalAdapters { get; set; }

		public ObservableCollection<ConfigurationWindow.IntervallAdapter> IntervalAdaptersSecondary { get; set; }

		public ObservableCollection<ConfigurationWindow.IntervallAdapter> IntervalAdaptersTertiary { get; set; }

		public ObservableCollection<object> ObjectItems { get; set; }

		public ICollectionView FirstListView { get; set; }

		public ICollectionView SecondListView { get; set; }

		public ICollectionView ThirdListView { get; set; }

		public ICollectionView FourthListView { get; set; }

		public ICollectionView FifthListView { get; set; }

		/// <summary>
		/// This is a field, not a property, so it cannot be bound from XAML.
		/// </summary>
		public SYLELIA.System4000.TKDIMTFuncAlias SelectedFuncAlias;

		private bool IsSaveEnabled;

		private bool IsLoadEnabled;

		public List<Controls.InputElement> InputElements { get; set; }

		private bool IsDirty;

		private bool IsBusy;

		/// <summary>
		/// The static field is shared by every instance. When two windows are open, the last one to
		/// set it determines the value read by both.
		/// </summary>
		public static SYLELIA.System4000.eTableIndexMacro m_ActTableIdent;

		/// <summary>
		/// This static index is shared across instances, in the same way as m_ActTableIdent.
		/// </summary>
		public static int m_ActSelectedIndex;

		public Dictionary<string, int> PageIndexByName { get; set; }

		public Dictionary<string, int> SectionIndexByName { get; set; }

		/// <summary>
		/// Three separate UDP clients are kept: one for configuration, one for status and one for
		/// events. Each is disposable and needs its own close.
		/// </summary>
		private UdpClient ConfigUdpClient;

		/// <summary>
		/// Two background workers run independently of each other, so shared state touched by both
		/// needs SyncLock or dispatching to the UI thread.
		/// </summary>
		private BackgroundWorker PrimaryWorker;

		private BackgroundWorker SecondaryWorker;

		private UdpClient StatusUdpClient;

		private UdpClient EventUdpClient;

		/// <summary>
		/// Holding a Process reference does not keep the external program alive, and letting go of
		/// the reference does not stop that program.
		/// </summary>
		private Process ExternalProcess;

		public SYLELIA.System4000.TKDIMTIn QuavidexInput { get; set; }

		public ObservableCollection<SimulationAdapter> SimulationAdapters { get; set; }

		/// <summary>
		/// This is a public field holding a mutable list, so any holder of the window can add or
		/// remove elements.
		/// </summary>
		public List<Controls.LogicElement> breakLogicElements;

		public ObservableCollection<MessageFilterAdapter> MessageFilterAdapters { get; set; }

		private bool IsConnected;

		private bool IsListening;

		/// <summary>
		/// The zone number is a byte, so values run from 0 to 255. Arithmetic on it in a wider type
		/// must be range-checked before it is stored back.
		/// </summary>
		private byte ZoneNumber;

		public ObservableCollection<SYLELIA.System4000.QUAVIDEXDriverQuadanorTable> QuadanorTables { get; set; }

		public ObservableCollection<SYLELIA.System4000.QUAVIDEXDriverZoneRange> ZoneRanges { get; set; }

		public ObservableCollection<SYLELIA.System4000.QUAVIDEXDriverNtfConvTable> NtfConvTables { get; set; }

		public System4000.Inspire.InspireImport InspireImport2 { get; set; }

		/// <summary>
		/// These static lookup dictionaries are shared by every window, so they must be filled
		/// before any instance reads them.
		/// </summary>
		public static IDictionary m_NotifireOutputEnumIDictionary;

		public static IDictionary m_DevTypOesterreichEnumIDictionary;

		public ICollectionView NotifierView { get; set; }

		public ICollectionView DeviceTypeView { get; set; }

		private bool IsAustrianDevice;

		public Dictionary<string, int> EventCodeIndex { get; set; }

		private SYLELIA.System4000.EnumDisplayer EnumDisplayer;

		public SYLELIA.System4000.QUAVIDEXSio SioConfig { get; set; }

		public SYLELIA.System4000.KonfigData_PRINTER PrinterConfig { get; set; }

		public SYLELIA.System4000.KonfigData_ICP2 Icp2Config { get; set; }

		public SYLELIA.System4000.KonfigData_SEP SepConfig { get; set; }

		public SYLELIA.System4000.KonfigData_PRAENITEO PraeniteoConfig { get; set; }

		public SYLELIA.System4000.KonfigData_BAFF BaffConfig { get; set; }

		/// <summary>
		/// Because the field is readonly, only a field initializer or a constructor can assign it.
		/// Without such an assignment, it stays null.
		/// </summary>
		public readonly SOLRETECTaskManager UpdateGsmSOLRETECTaskManager;

		private SYLELIA.System4000.KonfigData_ESPA EspaConfig;

		/// <summary>
		/// Each of these flags tracks a single configuration block, so a save can write only the
		/// blocks whose flag is set.
		/// </summary>
		private bool IsPrinterChanged;

		private bool IsIcp2Changed;

		private bool IsSepChanged;

		private bool IsPraeniteoChanged;

		private bool IsBaffChanged;

		private bool IsEspaChanged;

		private bool IsSioChanged;

		private bool IsDeviceChanged;

		public EspaProgWin.UserControls.MainView EspaMainView { get; set; }

		private ESPA_SONDERVERSION EspaVersion;

		private string AmountText;

		private decimal AmountValue;

		private string FirstLabelText;

		private string SecondLabelText;

		private bool IsErrorVisible;

		/// <summary>
		/// This static dictionary is shared by every window, like the other enum dictionaries.
		/// </summary>
		public static IDictionary m_ErrorCodeEnumIDictionary;

		private MouseButtonState MouseButtonState;

		private bool IsOptionOneChecked;

		private bool IsOptionTwoChecked;

		private bool IsOptionThreeChecked;

		private bool IsOptionFourChecked;

		private bool IsOptionFiveChecked;

		private bool IsOptionSixChecked;

		private bool IsOptionSevenChecked;

		private bool IsOptionEightChecked;

		private bool IsOptionNineChecked;

		public GlobalViewItem GlobalItem { get; set; }

		/// <summary>
		/// The manager is created together with the window and can never be replaced, because the
		/// field is readonly.
		/// </summary>
		public readonly SOLRETECTaskManager m_manager = new SOLRETECTaskManager();

		private SYLELIA.System4000.QUAVIDEXSio selectedDevice;

		private bool IsOutputChanged;

		private byte OutputIndex;

		public ICollectionView RoutingView { get; set; }

		private GlobalViewHelpClass.RoutingInfo routingInfo;

		/// <summary>
		/// These three byte properties each hold 0 to 255.
		/// </summary>
		public byte FirstByteValue { get; set; }

		public byte SecondByteValue { get; set; }

		public byte ThirdByteValue { get; set; }

		/// <summary>
		/// Each object-text default has a type that matches its maximum: byte for the control unit
		/// and detector, and uint for the group.
		/// </summary>
		private const byte c_QUAVIDEXObjText_Zentrale_Default = 1;

		/// <summary>
		/// This default is a uint, while the other object-text defaults are bytes. Any code that
		/// mixes them in one expression is promoted to uint or wider.
		/// </summary>
		private const uint c_QUAVIDEXObjText_Gruppe_Default = 2u;

		private const byte c_QUAVIDEXObjText_Melder_Default = 3;

		private string ObjectTextZentrale;

		private string ObjectTextGruppe;

		private string ObjectTextMelder;

		/// <summary>
		/// The maximum has nine digits, which fits an int because it is below 2147483647. Comparing
		/// it with the uint group default widens both operands to long, so the comparison cannot
		/// overflow.
		/// </summary>
		public const int c_Gruppe_MAX = 999999999;

		/// <summary>
		/// This limit equals byte.MaxValue. Any byte value already satisfies it, so it only rejects
		/// input held in a wider type before it is narrowed to a byte.
		/// </summary>
		public const byte c_Melder_MAX = 255;

		/// <summary>
		/// Like c_Melder_MAX, this limit is 255 and so only constrains values that arrive in a type
		/// wider than byte.
		/// </summary>
		public const byte c_Zentrale_MAX = 255;

		/// <summary>
		/// This limit is 255, the full byte range, so it only matters before a wider value is
		/// narrowed to a byte.
		/// </summary>
		public const byte c_DeviceId_MAX = 255;

		/// <summary>
		/// The area limit allows at most five digits, from 0 to 99999.
		/// </summary>
		public const int c_Bereich_MAX = 99999;

		/// <summary>
		/// The first object text may be at most 11 characters long, while texts 2 and 3 may be up
		/// to 20.
		/// </summary>
		private const byte c_QUAVIDEXObjText_Text1Lenght_MAX = 11;

		/// <summary>
		/// This limit applies to both the second and the third object text.
		/// </summary>
		private const byte c_QUAVIDEXObjText_Text2u3Lenght_MAX = 20;

		/// <summary>
		/// The text wait time is capped at 30. It is a byte, so the lower bound is 0.
		/// </summary>
		public const byte c_AdapterQUAVIDEXAppKonfig_TextWartezeit_MAX = 30;

		/// <summary>
		/// The message pause is capped at 5000. Because it is unsigned, the smallest allowed value
		/// is 0.
		/// </summary>
		public const uint c_AdapterQUAVIDEXAppKonfig_MsgPause_MAX = 5000u;

		/// <summary>
		/// Sender and receiver addresses are unsigned and at most 9, so each is a single digit from
		/// 0 to 9.
		/// </summary>
		public const uint c_AdapterQUAVIDEXAppKonfig_SenderAdr_MAX = 9u;

		public const uint c_AdapterQUAVIDEXAppKonfig_ReceiverAdr_MAX = 9u;

		/// <summary>
		/// The valid timeout range is c_AdapterQUAVIDEXAppKonfig_ComTimeout_MIN to this value,
		/// inclusive. For example, 10 through 300 are accepted and 5 or 301 are out of range.
		/// </summary>
		public const uint c_AdapterQUAVIDEXAppKonfig_ComTimeout_MAX = 300u;

		public const uint c_AdapterQUAVIDEXAppKonfig_ComTimeout_MIN = 10u;

		/// <summary>
		/// The default of 120 must stay between the MIN and MAX values above. If either bound is
		/// moved past it, a freshly created configuration would start out of range.
		/// </summary>
		public const uint c_AdapterQUAVIDEXAppKonfig_ComTimeout_Default = 120u;

		/// <summary>
		/// These flags are tracked per field, so each setting has its own changed marker rather
		/// than one flag shared by all of them.
		/// </summary>
		private bool IsTextWaitChanged;

		private string TextWaitValue;

		private bool IsMsgPauseChanged;

		private bool IsSenderAddrChanged;

		private bool IsReceiverAddrChanged;

		private bool IsComTimeoutChanged;

		private bool IsFlagOneChanged;

		private bool IsFlagTwoChanged;

		private bool IsFlagThreeChanged;

		private string ConfigStatusText;

		private PropertyChangedEventHandler PropertyChangedHandler;

		/// <summary>
		/// The event stores its subscribers in PropertyChangedHandler, so notifications have to be
		/// raised through that field. Adding the same handler twice makes it run twice, and
		/// removing a handler that was never added does nothing.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add { this.PropertyChangedHandler += value; }
			remove { this.PropertyChangedHandler -= value; }
		}

		private SYLELIA.System4000.QUAVIDEXOutput OutputA;

		private SYLELIA.System4000.QUAVIDEXOutput OutputB;

		private SYLELIA.System4000.QUAVIDEXOutput OutputC;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> FirstCheckedItems;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> SecondCheckedItems;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> ThirdCheckedItems;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> FourthCheckedItems;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> FifthCheckedItems;

		private ObservableCollection<ConfigurationWindow.CheckedListItem> SixthCheckedItems;

		private bool IsCheckedListChanged;

		internal ConfigurationWindow OwnerWindow;
		internal Grid RootGrid;
		internal TabControl MainTabControl;
		internal TabItem GeneralTabItem;
		internal BindingGroup GeneralBindingGroup;
		internal Grid GeneralGrid;
		internal Label GeneralLabel;
		internal TextBox GeneralTextBox;
		internal Grid GeneralPanelGrid;
		internal ComboBox GeneralComboBox;
		internal Grid GeneralOptionsGrid;
		internal ComboBox GeneralSecondComboBox;
		internal Grid GeneralDetailGrid;
		internal Grid GeneralFooterGrid;
		internal Label GeneralFooterLabel;
		internal CheckBox GeneralOptionCheckBoxOne;
		internal CheckBox GeneralOptionCheckBoxTwo;
		internal CheckBox GeneralOptionCheckBoxThree;
		internal CheckBox GeneralOptionCheckBoxFour;
		internal CheckBox GeneralOptionCheckBoxFive;
		internal CheckBox GeneralOptionCheckBoxSix;
		internal CheckBox GeneralOptionCheckBoxSeven;
		internal CheckBox GeneralOptionCheckBoxEight;
		internal Grid GeneralOptionGrid;
		internal CheckBox GeneralOptionCheckBoxNine;
		internal CheckBox GeneralOptionCheckBoxTen;
		internal CheckBox GeneralOptionCheckBoxEleven;
		internal TextBox GeneralValueTextBox;
		internal GroupBox GeneralGroupBox;
		internal Button GeneralButtonOne;
		internal Button GeneralButtonTwo;
		internal Button GeneralButtonThree;
		internal TabItem SecondTabItem;
		internal BindingGroup SecondBindingGroup;
		internal CheckBox SecondOptionCheckBoxOne;
		internal CheckBox SecondOptionCheckBoxTwo;
		internal TextBlock SecondInfoText;
		internal CheckBox SecondOptionCheckBoxThree;
		internal CheckBox AkustikAbImpulsCheckBox;
		internal CheckBox SecondOptionCheckBoxFive;
		internal GroupBox SecondGroupBox;
		internal CheckBox SecondOptionCheckBoxSix;
		internal CheckBox SecondOptionCheckBoxSeven;
		internal CheckBox SecondOptionCheckBoxEight;
		internal CheckBox SecondOptionCheckBoxNine;
		internal CheckBox SecondOptionCheckBoxTen;
		internal CheckBox SecondOptionCheckBoxEleven;
		internal GroupBox SecondOptionGroupBox;
		internal ListBox SecondOptionListBox;
		internal BindingGroup ThirdBindingGroup;
		internal CheckBox ThirdOptionCheckBoxOne;
		internal CheckBox ThirdOptionCheckBoxTwo;
		internal CheckBox ThirdOptionCheckBoxThree;
		internal CheckBox ThirdOptionCheckBoxFour;
		internal CheckBox ThirdOptionCheckBoxFive;
		internal CheckBox ThirdOptionCheckBoxSix;
		internal CheckBox ThirdOptionCheckBoxSeven;
		internal CheckBox ThirdOptionCheckBoxEight;
		internal CheckBox ThirdOptionCheckBoxNine;
		internal CheckBox ThirdOptionCheckBoxTen;
		internal CheckBox ThirdOptionCheckBoxEleven;
		internal CheckBox ThirdOptionCheckBoxTwelve;
		internal CheckBox ThirdOptionCheckBoxThirteen;
		internal CheckBox ThirdOptionCheckBoxFourteen;
		internal CheckBox ThirdOptionCheckBoxFifteen;
		internal ListBox ThirdOptionListBox;
		internal ListBox FourthOptionListBox;
		internal BindingGroup FourthBindingGroup;
		internal ListBox FifthOptionListBox;
		internal RadioButton FirstChoiceRadioButton;
		internal RadioButton SecondChoiceRadioButton;
		internal CheckBox FourthOptionCheckBox;
		internal ListBox SixthOptionListBox;
		internal BindingGroup FifthBindingGroup;
		internal CheckBox FifthOptionCheckBoxOne;
		internal CheckBox FifthOptionCheckBoxTwo;
		internal CheckBox FifthOptionCheckBoxThree;
		internal CheckBox FifthOptionCheckBoxFour;
		internal CheckBox FifthOptionCheckBoxFive;
		internal CheckBox FifthOptionCheckBoxSix;
		internal CheckBox FifthOptionCheckBoxSeven;
		internal CheckBox FifthOptionCheckBoxEight;
		internal CheckBox FifthOptionCheckBoxNine;
		internal CheckBox FifthOptionCheckBoxTen;
		internal CheckBox FifthOptionCheckBoxEleven;
		internal CheckBox FifthOptionCheckBoxTwelve;
		internal CheckBox FifthOptionCheckBoxThirteen;
		internal CheckBox FifthOptionCheckBoxFourteen;
		internal CheckBox FifthOptionCheckBoxFifteen;
		internal ListBox SeventhOptionListBox;
		internal ListBox EighthOptionListBox;
		internal BindingGroup SixthBindingGroup;
		internal ListBox NinthOptionListBox;
		internal RadioButton ThirdChoiceRadioButton;
		internal RadioButton FourthChoiceRadioButton;
		internal CheckBox SixthOptionCheckBox;
		internal TabItem ThirdTabItem;
		internal Button ThirdButtonOne;
		internal Button ThirdButtonTwo;
		internal Button ThirdButtonThree;
		internal Button ThirdButtonFour;
		internal Button ThirdButtonFive;
		internal Button ThirdButtonSix;
		internal Button ThirdButtonSeven;
		internal Button ThirdButtonEight;
		internal Button ThirdButtonNine;
		internal Button ThirdButtonTen;
		internal Button ThirdButtonEleven;
		internal Button ThirdButtonTwelve;
		internal Button ThirdButtonThirteen;
		internal Button ThirdButtonFourteen;
		internal Button ThirdButtonFifteen;
		internal CheckBox SeventhOptionCheckBox;
		internal ComboBox SeventhOptionComboBox;
		internal TabControl DataTabControl;
		internal TabItem FourthTabItem;
		internal DataGrid FirstDataGrid;
		internal TabItem FifthTabItem;
		internal DataGrid SecondDataGrid;
		internal TabItem SixthTabItem;
		internal DataGrid ThirdDataGrid;
		internal Button FourthButton;
		internal DataGrid FourthDataGrid;
		internal TabControl SecondDataTabControl;
		internal TabItem SeventhTabItem;
		internal DataGrid FifthDataGrid;
		internal TabItem EighthTabItem;
		internal DataGrid SixthDataGrid;
		internal Button ConfigButton;
		internal TabItem NinthTabItem;
		internal CheckBox EighthOptionCheckBox;
		internal ListBox TenthOptionListBox;
		internal BindingGroup SeventhBindingGroup;
		internal CheckBox SixteenthOptionCheckBox;
		internal CheckBox SeventeenthOptionCheckBox;
		internal CheckBox EighteenthOptionCheckBox;
		internal CheckBox NineteenthOptionCheckBox;
		internal CheckBox TwentiethOptionCheckBox;
		internal CheckBox TwentyFirstOptionCheckBox;
		internal CheckBox TwentySecondOptionCheckBox;
		internal CheckBox TwentyThirdOptionCheckBox;
		internal CheckBox TwentyFourthOptionCheckBox;
		internal CheckBox TwentyFifthOptionCheckBox;
		internal CheckBox TwentySixthOptionCheckBox;
		internal CheckBox TwentySeventhOptionCheckBox;
		internal CheckBox TwentyEighthOptionCheckBox;
		internal CheckBox TwentyNinthOptionCheckBox;
		internal CheckBox ThirtiethOptionCheckBox;
		internal ListBox EleventhOptionListBox;
		internal ListBox TwelfthOptionListBox;
		internal BindingGroup EighthBindingGroup;
		internal ListBox ThirteenthOptionListBox;
		internal RadioButton FifthChoiceRadioButton;
		internal RadioButton SixthChoiceRadioButton;
		internal CheckBox ThirtyFirstOptionCheckBox;
		internal Button SixthButton;
		internal Button SeventhButton;
		internal Button EighthButton;
		internal Button NinthButton;
		internal TreeView DeviceTreeView;
		internal Grid DeviceTreeGrid;
		internal GroupBox DeviceTreeGroupBox;
		internal Grid DeviceDetailGrid;
		internal ComboBox ComboBoxSource;
		internal Grid DeviceSecondGrid;
		internal ComboBox CobParitaetExtern;
		internal Grid DeviceThirdGrid;
		internal ComboBox CobDatenbitsExtern;
		internal Grid DeviceFourthGrid;
		internal ComboBox ComboBoxOption;
		internal GroupBox DeviceOptionGroupBox;
		internal CheckBox DeviceOptionCheckBox;
		internal RadioButton DeviceFirstRadioButton;
		internal RadioButton DeviceSecondRadioButton;
		internal TextBox DeviceFirstTextBox;
		internal TextBox DeviceSecondTextBox;
		internal TextBox DeviceThirdTextBox;
		internal TextBox DeviceFourthTextBox;
		internal TextBox DeviceFifthTextBox;
		internal TextBox DeviceSixthTextBox;
		internal Controls.NumericUpDown DeviceFirstNumeric;
		internal StackPanel DeviceFirstPanel;
		internal Grid DeviceFifthGrid;
		internal CheckBox DeviceSecondOptionCheckBox;
		internal Controls.NumericUpDown DeviceSecondNumeric;
		internal Grid DeviceSixthGrid;
		internal Grid DeviceSeventhGrid;
		internal Grid DeviceEighthGrid;
		internal Grid DeviceNinthGrid;
		internal Grid DeviceTenthGrid;
		internal Label DeviceFirstLabel;
		internal Grid DeviceEleventhGrid;
		internal Label DeviceSecondLabel;
		internal Grid DeviceTwelfthGrid;
		internal Grid DeviceThirteenthGrid;
		internal Grid DeviceFourteenthGrid;
		internal Grid DeviceFifteenthGrid;
		internal Grid DeviceSixteenthGrid;
		internal Grid DeviceSeventeenthGrid;
		internal Grid DeviceEighteenthGrid;
		internal Grid DeviceNineteenthGrid;
		internal TextBox DeviceSeventhTextBox;
		internal Grid DeviceTwentiethGrid;
		internal Grid DeviceTwentyFirstGrid;
		internal Grid DeviceTwentySecondGrid;
		internal Grid DeviceTwentyThirdGrid;
		internal Grid DeviceTwentyFourthGrid;
		internal Grid DeviceTwentyFifthGrid;
		internal Grid DeviceTwentySixthGrid;
		internal ComboBox DeviceThirdOptionComboBox;
		internal Grid DeviceTwentySeventhGrid;
		internal ComboBox DeviceFifthComboBox;
		internal Grid DeviceTwentyEighthGrid;
		internal ComboBox DeviceSixthComboBox;
		internal Grid DeviceTwentyNinthGrid;
		internal Grid DeviceThirtiethGrid;
		internal GroupBox DeviceSecondGroupBox;
		internal StackPanel DeviceSecondPanel;
		internal Grid DeviceThirtyFirstGrid;
		internal Grid DeviceThirtySecondGrid;
		internal Grid DeviceThirtyThirdGrid;
		internal StackPanel DeviceThirdPanel;
		internal WindowsFormsHost DeviceWindowsFormsHost;
		internal Grid DeviceThirtyFourthGrid;
		internal ComboBox DeviceSeventhComboBox;
		internal Controls.NumericUpDown DeviceThirdNumeric;
		internal Label DeviceThirdLabel;
		internal Grid DeviceThirtyFifthGrid;
		internal CheckBox DeviceThirdOptionCheckBox;
		internal CheckBox DeviceFourthOptionCheckBox;
		internal CheckBox DeviceFifthOptionCheckBox;
		internal Controls.NumericUpDown DeviceFourthNumeric;
		internal StackPanel DeviceFourthPanel;
		internal Grid DeviceThirtySixthGrid;
		internal Grid DeviceThirtySeventhGrid;
		internal Label DeviceFourthLabel;
		internal ComboBox DeviceEighthComboBox;
		internal Label DeviceFifthLabel;
		internal Controls.NumericUpDown DeviceFifthNumeric;
		internal Label DeviceSixthLabel;
		internal Grid DeviceThirtyEighthGrid;
		internal Label DeviceSeventhLabel;
		internal Controls.NumericUpDown DeviceSixthNumeric;
		internal Label DeviceEighthLabel;
		internal GroupBox DeviceThirdGroupBox;
		internal DataGrid DeviceFirstDataGrid;
		internal TabItem TenthTabItem;
		internal Grid DeviceThirtyNinthGrid;
		internal ComboBox DeviceNinthComboBox;
		internal Grid DeviceFortiethGrid;
		internal ComboBox DeviceTenthComboBox;
		internal Grid DeviceFortyFirstGrid;
		internal ComboBox DeviceEleventhComboBox;
		internal Grid DeviceFortySecondGrid;
		internal ComboBox QuadanorParityBox;
		internal Grid DeviceFortyThirdGrid;
		internal ComboBox QuadanorDataBitsBox;
		internal Grid DeviceFortyFourthGrid;
		internal ComboBox DeviceFourteenthComboBox;
		internal GroupBox DeviceFourthGroupBox;
		internal CheckBox DeviceSixthOptionCheckBox;
		internal Controls.NumericUpDown DeviceSeventhNumeric;
		internal GroupBox ConfigGroupBox;
		internal CheckBox DeviceSeventhOptionCheckBox;
		internal RadioButton DeviceThirdChoiceRadioButton;
		internal RadioButton DeviceFourthChoiceRadioButton;
		internal TextBox DeviceThirdTextBoxAlt;
		internal TextBox DeviceFourthTextBoxAlt;
		internal TextBox DeviceFifthTextBoxAlt;
		internal TextBox DeviceSixthTextBoxAlt;
		internal TextBox DeviceSeventhTextBoxAlt;
		internal TextBox DeviceEighthTextBox;
		internal Controls.NumericUpDown DeviceEighthNumeric;
		internal StackPanel DeviceThirdPanelAlt;
		internal Grid DeviceFortyFifthGrid;
		internal Controls.NumericUpDown DeviceNinthNumeric;
		internal Grid DeviceFortySixthGrid;
		internal CheckBox DeviceEighthOptionCheckBox;
		internal Controls.NumericUpDown DeviceTenthNumeric;
		internal Grid DeviceFortySeventhGrid;
		internal CheckBox DeviceNinthOptionCheckBox;
		internal Grid DeviceFortyEighthGrid;
		internal BindingGroup NinthBindingGroup;
		internal Controls.NumericUpDown DeviceEleventhNumeric;
		internal Grid DeviceFortyNinthGrid;
		internal BindingGroup TenthBindingGroup;
		internal Controls.NumericUpDown DeviceTwelfthNumeric;
		internal Grid DeviceFiftiethGrid;
		internal CheckBox DeviceTenthOptionCheckBox;
		internal Grid DeviceFiftyFirstGrid;
		internal ComboBox DeviceFifteenthComboBox;
		internal Grid DeviceFiftySecondGrid;
		internal Controls.NumericUpDown DeviceThirteenthNumeric;
		internal Grid DeviceFiftyThirdGrid;
		internal CheckBox DeviceEleventhOptionCheckBox;
		internal Grid DeviceFiftyFourthGrid;
		internal CheckBox DeviceTwelfthOptionCheckBox;
		internal Grid DeviceFiftyFifthGrid;
		internal CheckBox DeviceThirteenthOptionCheckBox;
		internal Grid DeviceFiftySixthGrid;
		internal Controls.NumericUpDown DeviceFourteenthNumeric;
		internal Grid DeviceFiftySeventhGrid;
		internal CheckBox DeviceFourteenthOptionCheckBox;
		internal Grid DeviceFiftyEighthGrid;
		internal CheckBox DeviceFifteenthOptionCheckBox;
		internal Grid DeviceFiftyNinthGrid;
		internal CheckBox DeviceSixteenthOptionCheckBox;
		internal Grid DeviceSixtiethGrid;
		internal CheckBox DeviceSeventeenthOptionCheckBox;
		internal Grid HeaderGrid;
		internal TextBlock DeviceThirdInfoText;
		internal Controls.NumericUpDown DeviceFifteenthNumeric;
		internal Grid ChannelPanel;
		internal Controls.NumericUpDown DeviceSixteenthNumeric;
		internal Grid DeviceSixtyThirdGrid;
		internal CheckBox DeviceEighteenthOptionCheckBox;
		internal Grid QuadanorGrid;
		internal Controls.NumericUpDown ValueNumericUpDown;
		internal Grid ValueGrid;
		internal CheckBox FirstCheckBox;
		internal Grid ConditionGrid;
		internal CheckBox SecondCheckBox;
		internal Grid DeviceSixtySeventhGrid;
		internal CheckBox DeviceTwentyFirstOptionCheckBox;
		internal Grid DeviceSixtyEighthGrid;
		internal CheckBox DeviceTwentySecondOptionCheckBox;
		internal Grid ControlGrid;
		internal DataGrid DeviceSeventhDataGrid;
		internal Grid BottomGrid;
		internal Controls.NumericUpDown DeviceEighteenthNumeric;
		internal Grid DeviceSeventyFirstGrid;
		internal TextBox DeviceEighthTextBoxAlt;
		internal Grid DeviceSeventyFirstGridAlt;
		internal TextBox DeviceNinthTextBox;
		internal Grid DetailGrid;
		internal CheckBox DeviceTwentyThirdOptionCheckBox;
		internal Grid DeviceSeventyThirdGrid;
		internal CheckBox DeviceTwentyFourthOptionCheckBox;
		internal Grid DeviceSeventyFourthGrid;
		internal CheckBox DeviceTwentyFifthOptionCheckBox;
		internal Grid DeviceSeventyFifthGrid;
		internal CheckBox DeviceTwentySixthOptionCheckBox;
		internal Grid DeviceSeventySixthGrid;
		internal RadioButton DeviceSeventhChoiceRadioButton;
		internal RadioButton DeviceEighthChoiceRadioButton;
		internal RadioButton DeviceNinthChoiceRadioButton;
		internal Grid DeviceSeventySeventhGrid;
		internal CheckBox CheckOne;
		internal Grid DeviceSeventyEighthGrid;
		internal CheckBox CheckTwo;
		internal Grid DeviceSeventyNinthGrid;
		internal ComboBox DeviceSixteenthComboBox;
		internal Grid DetailPanel;
		internal CheckBox QuadanorEnabledBox;
		internal Grid DeviceEightyFirstGrid;
		internal CheckBox DeviceThirtiethOptionCheckBox;
		internal Grid ControlPanel;
		internal CheckBox DeviceThirtyFirstOptionCheckBox;
		internal Grid DeviceEightyThirdGrid;
		internal CheckBox CheckThree;
		internal Grid DeviceEightyFourthGrid;
		internal CheckBox CheckFour;
		internal Grid DeviceEightyFifthGrid;
		internal CheckBox DeviceThirtyFourthOptionCheckBox;
		internal Grid DeviceEightySixthGrid;
		internal CheckBox DeviceThirtyFifthOptionCheckBox;
		internal Grid DeviceEightySeventhGrid;
		internal Controls.NumericUpDown DeviceNineteenthNumeric;
		internal Grid DeviceEightyEighthGrid;
		internal Controls.NumericUpDown DeviceTwentiethNumeric;
		internal Grid DeviceEightyNinthGrid;
		internal CheckBox DeviceThirtySixthOptionCheckBox;
		internal Grid DeviceNinetiethGrid;
		internal CheckBox DeviceThirtySeventhOptionCheckBox;
		internal Grid DeviceNinetyFirstGrid;
		internal RadioButton DeviceNinthChoiceRadioButtonAlt;
		internal RadioButton DeviceTenthChoiceRadioButton;
		internal RadioButton DeviceEleventhChoiceRadioButton;
		internal Grid DeviceNinetySecondGrid;
		internal CheckBox DeviceThirtyEighthOptionCheckBox;
		internal Grid DeviceNinetyThirdGrid;
		internal DataGrid DeviceEighthDataGrid;
		internal Grid DeviceNinetyFourthGrid;
		internal CheckBox DeviceThirtyNinthOptionCheckBox;
		internal Grid DeviceNinetyFifthGrid;
		internal CheckBox AltCheckBox;
		internal Grid DeviceNinetySixthGrid;
		internal CheckBox DeviceFortyFirstOptionCheckBox;
		internal Grid DeviceNinetySeventhGrid;
		internal CheckBox DeviceFortySecondOptionCheckBox;
		internal Grid DeviceNinetyEighthGrid;
		internal DataGrid DeviceNinthDataGrid;
		internal DataGrid DeviceTenthDataGrid;
		internal Grid DeviceNinetyNinthGrid;
		internal CheckBox DeviceFortyThirdOptionCheckBox;
		internal Grid DeviceOneHundredthGrid;
		internal Button TenthButton;
		internal TextBlock DeviceFourthInfoText;
		internal Button EleventhButton;
		internal Grid DeviceOneHundredFirstGrid;
		internal Button TwelfthButton;
		internal TextBlock DeviceFifthInfoText;
		internal Button ThirteenthButton;
		internal Grid DeviceOneHundredSecondGrid;
		internal TabItem EleventhTabItem;
		internal GroupBox DeviceFourthGroupBoxAlt;
		internal DataGrid DeviceTenthDataGridAlt;
		internal TabItem TwelfthTabItem;
		internal Grid DeviceOneHundredThirdGrid;
		internal DataGrid CteDataGrid;
		internal CheckBox DeviceFortyFourthOptionCheckBox;
		internal Grid DeviceOneHundredFourthGrid;
		internal DataGrid CteDataGrid2;
		internal DataGridTemplateColumn DeviceTemplateColumn;
		internal ComboBox CodeComboBox;
		internal GroupBox DeviceSixthGroupBox;
		internal CheckBox DeviceFortyFifthOptionCheckBox;
		internal GroupBox DeviceSeventhGroupBox;
		internal TabItem ThirteenthTabItem;
		internal DataGrid adapterGrid;
		internal ContextMenu DeviceContextMenu;
		internal CheckBox DeviceFortySixthOptionCheckBox;
		internal GroupBox DeviceEighthGroupBox;
		internal TextBlock DeviceSixthInfoText;
		internal TextBlock DeviceSeventhInfoText;
		internal TextBlock DeviceEighthInfoText;
		internal Border DeviceBorder;
		internal ComboBox DeviceSeventeenthComboBox;
		internal CheckBox DeviceFortySeventhOptionCheckBox;
		internal CheckBox DeviceFortyEighthOptionCheckBox;
		internal Controls.NumericUpDown DeviceNineteenthNumericAlt;
		internal Controls.NumericUpDown DeviceTwentiethNumericAlt;
		internal Controls.NumericUpDown DeviceTwentyFirstNumeric;
		internal Button FourteenthButton;
		internal ListBox TwelfthOptionListBoxAlt;
		internal Button FifteenthButton;
		internal Button SixteenthButton;
		internal CheckBox DeviceFortyNinthOptionCheckBox;
		internal Viewbox DeviceViewbox;
		internal TabItem FourteenthTabItem;
		internal RadioButton TenthChoiceRadioButton;
		internal RadioButton EleventhChoiceRadioButton;
		internal RadioButton TwelfthChoiceRadioButton;
		internal GroupBox DeviceNinthGroupBox;
		internal Label DeviceSixthLabelAlt;
		internal Label DeviceSeventhLabelAlt;
		internal TextBox DeviceTenthTextBox;
		internal TextBox DeviceEleventhTextBox;
		internal CheckBox DeviceFiftiethOptionCheckBox;
		internal GroupBox DeviceTenthGroupBox;
		internal Image DeviceImage;
		internal Button SeventeenthButton;
		internal Button EighteenthButton;
		internal Button NineteenthButton;
		internal StackPanel DeviceFifthPanel;
		internal Button TwentiethButton;
		internal ComboBox DeviceEighteenthComboBox;
		internal Image DeviceSecondImage;
		internal System.Windows.Forms.PictureBox DevicePictureBox;
		internal TextBlock DeviceSeventhInfoTextAlt;
		internal TextBlock DeviceEighthInfoTextAlt;
		internal TabItem FifteenthTabItem;
		internal DataGrid DeviceFourteenthDataGrid;
		internal RadioButton TwentyFirstChoiceRadioButton;
		internal RadioButton TwentySecondChoiceRadioButton;
		internal TabItem SixteenthTabItem;
		internal RadioButton TwentyThirdChoiceRadioButton;
		internal RadioButton TwentyFourthChoiceRadioButton;
		internal ComboBox DeviceNineteenthComboBox;
		internal DataGrid DeviceFifteenthDataGrid;
		internal DataGrid DeviceSixteenthDataGrid;
		internal ContextMenu DeviceContextMenuAlt;
		internal Button TwentyFirstButton;
		internal Button TwentySecondButton;
		internal Button TwentyThirdButton;
		internal DataGrid DeviceSeventeenthDataGrid;
		internal Button TwentyFourthButton;
		internal Button TwentyFifthButton;
		internal Button TwentySixthButton;
		internal Button TwentySeventhButton;
		internal ListBox ThirteenthOptionListBoxAlt;
		internal TabItem SeventeenthTabItem;
		internal Grid DeviceEightyTenthGrid;
		internal DataGrid DeviceEighteenthDataGrid;
		internal RadioButton OptionRadioButton;
		internal RadioButton TwentySixthChoiceRadioButton;
		internal ListBox FileListBox;
		internal Button TwentyEighthButton;
		internal Button TwentyNinthButton;
		internal CheckBox OptionCheckBox;
		internal Button ThirtiethButton;
		internal DataGrid DeviceNineteenthDataGrid;
		internal TabItem EighteenthTabItem;
		internal DataGrid DeviceTwentiethDataGrid;
		internal DataGrid DeviceTwentyFirstDataGrid;
		internal Button ThirtyFirstButton;

		private bool IsLayoutLocked;
	}
}
