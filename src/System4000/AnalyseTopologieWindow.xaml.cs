/*
 * Runs a topology analysis of a device ring by queuing service commands on a task manager and
 * marking the results on the items and links of the global view. The constructor builds three
 * dispatcher timers and then starts the analysis at once. StartTopologieAnalyse resets the view
 * and queues the first GetDualAlveTroe request. After that, CheckLiveListIsValid and
 * LiveListHandler read the live list, wait on timers while the separator is reported closed, and
 * then either analyse it or stop. HandleLiveList queues per-device state, pointer-list and voltage
 * requests and starts the finish timer. A rejected answer or a FAILED log event ends the run
 * through AnalyseFinished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using System4000.Logging;
using System4000.ServiceCommands;
using FunctionLibrary = SYLELIA.SyleliaUtils.Utils;

namespace System4000;

public partial class AnalyseTopologieWindow : Window, INotifyPropertyChanged
{
	/// <summary>
	/// Error bits reported in ucLiveListFlags of DualAlveTroe_t.
	/// </summary>
	[Flags]
	public enum LiveListFlags_Enum : byte
	{
		/// <summary>
		/// NONE means no bit is set; each other value is a single bit, so several errors can be
		/// reported together.
		/// </summary>
		NONE = 0,
		LIV_ERR_NOINIT = 1,
		LIV_ERR_UB1 = 2,
		LIV_ERR_UB2 = 4,
		LIV_ERR_SIO1 = 8,
		LIV_ERR_SIO2 = 16
	}

	/// <summary>
	/// Pack = 1 lays the fields out with no padding, so the answer bytes map straight onto them;
	/// Marshal.SizeOf gives 4+4+1+1+1+1+127+1+1 = 141 bytes, the size GetDualAlveTroe pads or cuts
	/// the answer to.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct DualAlveTroe_t
	{
		/// <summary>
		/// GetDualAlveTroe accepts the decoded struct only when this equals c_DUAL_STATEKENNUNG.
		/// </summary>
		public uint ulKenn;

		/// <summary>
		/// LiveListHandler parses this value into DualAlveTroe_Enum to test the separator bit.
		/// </summary>
		public uint ulDualState;

		/// <summary>
		/// LiveListHandler passes this to Items.PrintArray together with 127 minus it; for example,
		/// 5 gives 5 and 122.
		/// </summary>
		public byte ucDevCnt;

		public byte ucLastDev1;

		public byte ucLastDev2;

		public byte ucLiveListFlags;

		/// <summary>
		/// One entry per address slot, 127 in all, matching c_MAX_DEVICES; HandleLiveList treats
		/// zero entries as empty and skips them.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
		public byte[] pucLiveList;

		public byte ucConflictAdr;

		public byte ucCheck;
	}

	/// <summary>
	/// Packed to 4 bytes: a 2-byte type followed by 2 version bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct HwKennung_t
	{
		public ushort usHwTyp;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
		public byte[] pucHwVersion;
	}

	[Flags]
	public enum DeviceFlags_Enum : ushort
	{
		NONE = 0,
		DEVFLAG_USED = 1,
		DEVFLAG_CONFLICT = 2,
		DEVFLAG_INITIALIZED = 4,
		DEVFLAG_TRENNERZU = 8,
		DEVFLAG_RINGPOWERSTART = 0x10
	}

	[Flags]
	public enum DEVICEMODKENN : uint
	{
		NONE = 0,
		FBF4000 = 1,
		STANDALONE = 2,
		MK_POWER_REPEATER = 4,
		FBA4000 = 8,
		FSB4000_1 = 0x10,
		FSB4000_2 = 0x20,
		FSB4000_3 = 0x40,
		// Number lost: the next free bit.
		BOILER_DIGITAL_IBIS = 0x80
	}

	/// <summary>
	/// With Pack = 1 this occupies 12+4+4+4+4+1+4+6 = 39 bytes, embedded whole inside
	/// DeviceState_t.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct DeviceInfo_t
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
		public byte[] pucSerNr;

		public HwKennung_t sHwKenn;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public byte[] pucBiosVersion;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public byte[] pucFirmwareVersion;

		public uint ulModKenn;

		public byte ucVariantNr;

		public uint ulDualFeatures;

		public byte ucSioModProtType;

		public byte ucSioModProtokoll;

		public byte ucSioModParam;

		public byte ucSioQuadanorProtType;

		public byte ucSioQuadanorProtokoll;

		public byte ucSioQuadanorParam;
	}

	/// <summary>
	/// Packed size is 16 bytes of header words, 39 bytes of sInfo, 8 bytes of counters and 1 check
	/// byte, 64 bytes in all.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct DeviceState_t
	{
		public uint ulKenn;

		public uint ulFlags;

		public uint ulQUADANORState;

		public uint ulDualState;

		public DeviceInfo_t sInfo;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
		public ushort[] pusSumCount;

		public byte ucCheck;
	}

	/// <summary>
	/// Packed to 9 bytes: identifier, state word and check byte.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct QUADANORState_t
	{
		public uint ulKenn;

		public uint State;

		public byte Check;
	}

	/// <summary>
	/// EvaluatQUADANORState tests these bits one by one; the low bits are error conditions and the
	/// three high bits report maintenance, dual use and cold start.
	/// </summary>
	[Flags]
	public enum QUADANORState_Enum : uint
	{
		NONE = 0,
		QUADANOR_SYS_COM_ERR = 1,
		QUADANOR_SYS_UB_ERR = 2,
		QUADANOR_SYS_DUAL_ERR = 4,
		QUADANOR_SYS_CONF_ERROR = 8,
		QUADANOR_SYS_EXTSIO_ERR = 0x10,
		QUADANOR_SYS_FBFCOM_ERR = 0x20,
		QUADANOR_SYS_FEAT_EPROT_ERR = 0x40,
		QUADANOR_SYS_FEAT_NETZ_ERR = 0x80,
		QUADANOR_SYS_FEAT_VAR_ERR = 0x100,
		QUADANOR_SYS_HWID_ERR = 0x200,
		QUADANOR_SYS_DIGIME_ERR = 0x400,
		QUADANOR_SYS_FEAT_VENDOR_ERR = 0x800,
		QUADANOR_SYS_IMTPROC_ERR = 0x1000,
		QUADANOR_SYS_FBACOM_ERR = 0x2000,
		QUADANOR_WARTUNG = 0x20000000,
		QUADANOR_DUAL = 0x40000000,
		QUADANOR_KALTSTART = 0x80000000u
	}

	/// <summary>
	/// LiveListHandler uses DSB_UB_TRENNERZU from this set to decide whether to keep polling the
	/// live list.
	/// </summary>
	[Flags]
	public enum DualAlveTroe_Enum : uint
	{
		NONE = 0,
		DSB_UB1_ERROR = 1,
		DSB_UB2_ERROR = 2,
		DSB_SIO1_ERROR = 4,
		DSB_SIO2_ERROR = 8,
		DSB_I_ERROR = 0x10,
		DSB_RL_ERROR = 0x20,
		DSB_ERDE_ERROR = 0x40,
		DSB_UB_TRENNERZU = 0x100,
		DSB_SIO_TRENNERZU = 0x200,
		DSB_UB1_ON = 0x400,
		DSB_UB2_ON = 0x800,
		DSB_ADCHECK_AKTIV = 0x1000,
		DSB_RING_OPEN = 0x2000,
		DSB_SERNR_SEND = 0x4000,
		DSB_LIVELIST_VALID = 0x8000,
		DSB_TOPOLOGIE_ERROR = 0x10000,
		DSB_DEVADR_ERROR = 0x20000
	}

	/// <summary>
	/// Device whose address excludes it from the per-device state requests, decides whether the
	/// QUADANOR request is sent, and is the target of the dual-mode and first-state requests.
	/// </summary>
	private GlobalViewItem m_FirstGeraet;

	/// <summary>
	/// Set by LiveListHandler to the single view item at address 0, which then receives the decoded
	/// dual state.
	/// </summary>
	private GlobalViewItem m_SecondGeraet;

	private readonly SOLRETECTaskManager m_SOLRETECTaskManager;

	/// <summary>
	/// Sized in the constructor to 4 * 127 + 1 = 509 bytes.
	/// </summary>
	private byte[] m_PL;

	/// <summary>
	/// Counts the pointer-list and voltage requests queued by HandleLiveList, two per live device;
	/// it is a byte, so 10 devices give 20 and 127 devices give 254.
	/// </summary>
	private byte m_MaxReadPointerListIndex;

	/// <summary>
	/// Set while the separator is reported closed; on the next open reading it makes
	/// LiveListHandler wait on m_WaitAfterLifeListValidTimer instead of analysing at once.
	/// </summary>
	private bool m_AnalyseIgnoreReadError;

	private bool m_AnalyseErgebnis;

	/// <summary>
	/// Cleared at every start of an analysis.
	/// </summary>
	private bool m_AnalyseBeendet;

	/// <summary>
	/// One-shot delay between live-list reads while the separator is closed; its tick stops it and
	/// queues CheckLiveListIsValid.
	/// </summary>
	private readonly DispatcherTimer m_WaitForLifeListValidTimer;

	/// <summary>
	/// Interval and Tag are set only in LiveListHandler, just before it is started.
	/// </summary>
	private readonly DispatcherTimer m_WaitAfterLifeListValidTimer;

	/// <summary>
	/// Ticks once a second after HandleLiveList has queued all per-device requests.
	/// </summary>
	private readonly DispatcherTimer m_WaitAnalyseFinishedTimer;

	private string m_Info;

	/// <summary>
	/// Identifier values expected in the ulKenn field of decoded answers; GetDualAlveTroe compares
	/// against c_DUAL_STATEKENNUNG.
	/// </summary>
	private const uint c_QUADANOR_STATEKENNUNG = 2740916702u;

	private const uint c_DUAL_STATEKENNUNG = 1912647105u;

	private const uint c_DEV_STATEKENNUNG = 960726445u;

	/// <summary>
	/// Matches the 127-entry live list and sizes m_PL.
	/// </summary>
	private const int c_MAX_DEVICES = 127;

	/// <summary>
	/// Seconds m_WaitForLifeListValidTimer waits before reading the live list again.
	/// </summary>
	private const int c_WaitForLifeListValidIntervall = 3;

	/// <summary>
	/// Seconds, used both as the interval and as the Tag of m_WaitAfterLifeListValidTimer.
	/// </summary>
	private const int c_WaitAfterLifeListValidTimer = 10;

	private const double c_WaitTimePerDevice = 0.8;

	/// <summary>
	/// Column width used with PadRight, so the OK or Error word of each log line starts at column
	/// 70.
	/// </summary>
	private const byte c_LogDistance = 70;

	public bool m_RingIstOpen { get; private set; }

	public GlobalViewItem m_FirstItem { get; private set; }

	public GlobalViewItem m_SecondItem { get; private set; }

	public byte[] m_LiveList { get; private set; }

	public List<byte> m_LiveListClean { get; private set; }

	/// <summary>
	/// Status text bound through DataContext = this; setting the same text again raises no event.
	/// </summary>
	public string InfoString
	{
		get
		{
			return m_Info;
		}
		set
		{
			// The static string.Equals treats two nulls as equal and does not throw on null.
			if (string.Equals(value, m_Info))
			{
				return;
			}
			m_Info = value;
			// The notification is raised under the name DiagInfo, so a binding must use that name
			// to see changes.
			OnPropertyChanged("DiagInfo");
		}
	}

	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Order matters: InitializeComponent must run before StartTopologieAnalyse touches
	/// finishButton, and the timers must exist before it calls Stop on m_WaitForLifeListValidTimer.
	/// </summary>
	public AnalyseTopologieWindow()
	{
		m_PL = new byte[4 * c_MAX_DEVICES + 1];
		m_Info = "";
		InitializeComponent();
		DataContext = this;
		ShowInTaskbar = false;
		m_AnalyseIgnoreReadError = false;
		m_SOLRETECTaskManager = new SOLRETECTaskManager();
		m_SOLRETECTaskManager.m_SOLRETECManagerLog += solretecTaskManager_m_SOLRETECManagerLog;
		DispatcherTimer dispatcherTimer = new DispatcherTimer();
		dispatcherTimer.Interval = new TimeSpan(0, 0, 0, c_WaitForLifeListValidIntervall);
		m_WaitForLifeListValidTimer = dispatcherTimer;
		m_WaitForLifeListValidTimer.Tick += MWaitForLifeListValidTimerTick;
		// No interval is set here; LiveListHandler sets it each time it starts this timer.
		m_WaitAfterLifeListValidTimer = new DispatcherTimer();
		m_WaitAfterLifeListValidTimer.Tick += m_WaitAfterLifeListValidTimer_Tick;
		DispatcherTimer dispatcherTimer3 = new DispatcherTimer();
		dispatcherTimer3.Interval = new TimeSpan(0, 0, 0, 1);
		m_WaitAnalyseFinishedTimer = dispatcherTimer3;
		m_WaitAnalyseFinishedTimer.Tick += MWaitAnalyseFinishedTimerTick;
		// The analysis begins as soon as the window is constructed, before it is shown.
		StartTopologieAnalyse();
	}

	/// <summary>
	/// Stopping first makes the timer one-shot, so each tick queues only one live-list request;
	/// LiveListHandler starts it again while the separator stays closed.
	/// </summary>
	private void MWaitForLifeListValidTimerTick(object sender, EventArgs e)
	{
		m_WaitForLifeListValidTimer.Stop();
		CheckLiveListIsValid();
	}

	/// <summary>
	/// For each item matching _elementFirst, collects its okay and not-okay dual links and its okay
	/// Sio links, then looks up both ends of each link with Items.Find. When either end matches
	/// _elementSecond, the item and that link are marked through ColorItem with _logString.
	/// </summary>
	private static void CBFreeze(IEnumerable<GlobalViewItem> _items, Func<GlobalViewItem, bool> _elementFirst, Func<GlobalViewItem, bool> _elementSecond, string _logString)
	{
		foreach (GlobalViewItem current in _items.Where(_elementFirst))
		{
			List<Link> list = new List<Link>();
			GlobalViewItem.IsSetLinkFlag(current.LinkerList, LinkerTypEnum.Dual, list, _bOkay: true);
			GlobalViewItem.IsSetLinkFlag(current.LinkerList, LinkerTypEnum.Dual, list, _bOkay: false);
			GlobalViewItem.IsSetLinkFlag(current.LinkerList, LinkerTypEnum.Sio, list, _bOkay: true);
			// Items without any such link are skipped.
			if (!list.Any())
			{
				continue;
			}
			foreach (Link current2 in list)
			{
				GlobalViewItem[] _array = new GlobalViewItem[2];
				_array[0] = Items.Find(current2.Begin);
				_array[1] = Items.Find(current2.End);
				if (_array.Any(_elementSecond))
				{
					ColorItem(_logString, current, current2);
				}
			}
		}
	}

	/// <summary>
	/// The item always gets an error entry, but the link gets the ring error, its own entry and a
	/// log line only while its error list is empty, so a link reached from both ends is logged
	/// once.
	/// </summary>
	private static void ColorItem(string _logString, GlobalViewItem _el, Link _le)
	{
		_el.Opacity = 1.0;
		_el.InformationItemList.Add(new InfoItem(_logString, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse));
		_le.Opacity = 1.0;
		_le.StrokeDashArray = new DoubleCollection(Link.c_DOT_AND_DASHED_LINE);
		_le.StrokeThicknessAnalyse = Link.c_StrokeThickness_L;
		if (!_le.LinkErrorList.Any())
		{
			_le.LinkErrorList.Add(Link.LinkErrors.e_Error_Ring);
			_le.InformationItemList.Add(new InfoItem(_logString, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse));
			UpdateAnalyseLog(_logString);
		}
	}

	/// <summary>
	/// Assigns each property to itself so that its setter runs again for every link and item;
	/// ToList takes a snapshot first, so the children collection is not enumerated while the
	/// setters run.
	/// </summary>
	public static void UpdateOpacity()
	{
		foreach (Link current in GlobalView.GetInstance().Children.OfType<Link>().ToList())
		{
			current.IsSelect = current.IsSelect;
		}
		foreach (GlobalViewItem current2 in GlobalView.GetInstance().Children.OfType<GlobalViewItem>().ToList())
		{
			current2.Opacity = current2.Opacity;
		}
	}

	/// <summary>
	/// Every link is restyled, but an error, an info entry and a log line are added only when the
	/// link does not already carry _error; a second call with the same error only restyles.
	/// </summary>
	public void UpdateLinks(List<Link> _links, Link.LinkErrors _error, string _info, InfoItem.LevelState_Enum _errorLevel)
	{
		foreach (Link current in _links)
		{
			bool flag = !current.LinkErrorList.Any() || !current.LinkErrorList.Contains(_error);
			current.Opacity = 1.0;
			current.StrokeDashArray = new DoubleCollection(Link.c_DOT_AND_DASHED_LINE);
			current.StrokeThicknessAnalyse = Link.c_StrokeThickness_L;
			if (flag)
			{
				current.LinkErrorList.Add(_error);
				current.InformationItemList.Add(new InfoItem(_info, _errorLevel, InfoItem.InfoElement_Enum.Analyse));
				UpdateAnalyseLog(_info);
			}
		}
	}

	/// <summary>
	/// Cancels all queued tasks, stops only the live-list wait timer and switches the buttons; the
	/// window closes only when _closeWindow is true.
	/// </summary>
	public void AnalyseFinished(bool _closeWindow)
	{
		UpdateAnalyseLog(MyResources.GetString("strLogHeader") + MyResources.GetString("msgBox_BenachrichtigungBeendet_Text"));
		m_SOLRETECTaskManager.CancelAll();
		m_WaitForLifeListValidTimer.Stop();
		finishButton.Visibility = Visibility.Visible;
		cancelButton.Visibility = Visibility.Hidden;
		progressBar.IsIndeterminate = false;
		GlobalView.GetInstance().IsAnalyseRunning = false;
		if (_closeWindow)
		{
			Close();
		}
	}

	/// <summary>
	/// Logs every tested bit as OK or Error in the padded column. UB_Error, Conflict_Error and
	/// IsInDualMode are set on both branches, but FBF_Error, FBAComm_Error and VarNetz_Error are
	/// only set to true here. For example, a state of 0x40000002 marks a UB error and dual use, and
	/// every other tested bit logs OK.
	/// </summary>
	public void EvaluatQUADANORState(QUADANORState_t _quadanorState, GlobalViewItem _item)
	{
		string @string = MyResources.GetString("strAnalyse_Device") + MyResources.GetString("strQUADANOR");
		byte address = _item.DevAdr;
		string str = address.ToString();
		InfoString = @string + str;
		UpdateAnalyseLog(@string.PadRight(c_LogDistance) + str);
		// The state is parsed from its decimal string form into the flags enum, so each QUADANOR bit
		// can be tested on its own.
		if (Enum.TryParse<QUADANORState_Enum>(_quadanorState.State.ToString(), out var result))
		{
			string text = MyResources.GetString("strSystem_COM");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_COM_ERR))
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_UB");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_UB_ERR))
			{
				// Some errors also add an entry to RootItem, prefixed with the formatted strLog
				// text for this address.
				_item.UB_Error = true;
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_SYS_UB_ERR));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
				string logText = string.Format(MyResources.GetString("strLog"), MyResources.GetString("strQUADANOR"), str, MyResources.GetString("strAdresse"));
				RootItem.InformationItemList.Add(new InfoItem(logText + text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse));
			}
			else
			{
				_item.UB_Error = false;
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_DualRing");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_DUAL_ERR))
			{
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_SYS_DUAL_ERR));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_Conflict");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_CONF_ERROR))
			{
				_item.Conflict_Error = true;
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_SYS_CONF_ERROR));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
				string logText2 = string.Format(MyResources.GetString("strLog"), MyResources.GetString("strQUADANOR"), str, MyResources.GetString("strAdresse"));
				RootItem.InformationItemList.Add(new InfoItem(logText2 + text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse));
			}
			else
			{
				_item.Conflict_Error = false;
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_ExtSio");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_EXTSIO_ERR))
			{
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_SYS_EXTSIO_ERR));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_FBF");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_FBFCOM_ERR))
			{
				// Both flags are only raised here; an OK reading leaves earlier values unchanged.
				_item.FBF_Error = true;
				_item.FBAComm_Error = true;
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_SYS_FBFCOM_ERR));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_Feature_Netzanalyse");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_FEAT_NETZ_ERR))
			{
				_item.VarNetz_Error = true;
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_SYS_FEAT_NETZ_ERR));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_Feature_Varisys");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_FEAT_VAR_ERR))
			{
				// Network-analysis and variant errors share the VarNetz_Error flag.
				_item.VarNetz_Error = true;
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_SYS_FEAT_VAR_ERR));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_Feature_DIP");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_HWID_ERR))
			{
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_SYS_HWID_ERR));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_Feature_Digi");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_DIGIME_ERR))
			{
				// The Digi error is reported only on RootItem, with the device address and name,
				// not on the item itself.
				string digiText = string.Format(MyResources.GetString("strSystemErr_Feature_Digi"), _item.DevAdr, _item.Name);
				RootItem.InformationItemList.Add(new InfoItem(digiText, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_Feature_Vendor");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_FEAT_VENDOR_ERR))
			{
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_SYS_FEAT_VENDOR_ERR));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_WelvirelProc");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_SYS_IMTPROC_ERR))
			{
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_SYS_IMTPROC_ERR));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strInfo_DualNutzung");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_DUAL))
			{
				string dualText = string.Format(MyResources.GetString("strInfo_DualNutzung_Detail"), _item.DevAdr, _item.Name);
				// Dual use adds a RootItem entry tagged with DeviceId, plus a separate item entry
				// coded as QUADANOR.
				InfoItem infoItem = new InfoItem(dualText, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_DUAL);
				infoItem.DeviceId = _item.DevAdr;
				RootItem.AddToInformationItemList(infoItem);
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, InfoItem.CodeType_Enum.QUADANOR));
				_item.IsInDualMode = true;
			}
			else
			{
				_item.IsInDualMode = false;
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strInfo_Wartung");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_WARTUNG))
			{
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_WARTUNG));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
				string logText3 = string.Format(MyResources.GetString("strLog"), MyResources.GetString("strQUADANOR"), str, MyResources.GetString("strAdresse"));
				RootItem.InformationItemList.Add(new InfoItem(logText3 + text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
			text = MyResources.GetString("strSystem_Kaltstart");
			if (FunctionLibrary.IsSet(result, QUADANORState_Enum.QUADANOR_KALTSTART))
			{
				_item.AddToInformationItemList(new InfoItem(text, InfoItem.LevelState_Enum.Error, InfoItem.InfoElement_Enum.Analyse, QUADANORState_Enum.QUADANOR_KALTSTART));
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateError"));
			}
			else
			{
				UpdateAnalyseLog(text.PadRight(c_LogDistance) + MyResources.GetString("strStateOK"));
			}
		}
		else
		{
			UpdateAnalyseLog(string.Format(MyResources.GetString("strUnknownStatus"), _quadanorState.State, _item.DevAdr));
		}
	}

	public static bool GetDualAlveTroe(byte[] _data, out DualAlveTroe_t _dualAlveTroe, byte _deviceAdr, out string _errorString)
	{
		// The outputs are set first, so callers get a default struct and an empty string when the
		// answer is rejected.
		_dualAlveTroe = default(DualAlveTroe_t);
		_errorString = "";
		// The result is inverted: true means the answer was rejected and _errorString holds the
		// reason; false means _dualAlveTroe is valid.
		bool hasError = true;
		// A null or empty answer gets the same message as one that fails the buffer check.
		if (_data != null && _data.Count() > 0)
		{
			// The answer must pass FunctionLibrary.Compare_Buffer against a fixed value and its
			// length before it is decoded.
			if (FunctionLibrary.Compare_Buffer(2912665089u, (uint)_data.Length, _data))
			{
				byte[] array = _data;
				int num2 = Marshal.SizeOf(typeof(DualAlveTroe_t));
				// The buffer is brought to the exact struct size: a longer answer is cut to 141
				// bytes, and all but the final byte of a shorter answer are copied into a zeroed
				// 141-byte buffer.
				if (_data.Length > num2)
				{
					array = new byte[num2];
					Buffer.BlockCopy(_data, 0, array, 0, num2);
				}
				else if (_data.Length < num2)
				{
					array = new byte[num2];
					Buffer.BlockCopy(_data, 0, array, 0, _data.Length - 1);
				}
				_dualAlveTroe = FunctionLibrary.buffer_to_struct<DualAlveTroe_t>(array);
				// Decoding alone is not enough; the identifier must match, or the answer is
				// reported as a dual ring error for _deviceAdr.
				if (_dualAlveTroe.ulKenn == c_DUAL_STATEKENNUNG)
				{
					hasError = false;
				}
				else
				{
					_errorString = string.Format(MyResources.GetString("msgBox_String_Dual_DualRingErr"), _deviceAdr);
				}
			}
			else
			{
				_errorString = string.Format(MyResources.GetString("msgBox_String_Dual_NoDualRingErr"), _deviceAdr);
			}
		}
		else
		{
			_errorString = string.Format(MyResources.GetString("msgBox_String_Dual_NoDualRingErr"), _deviceAdr);
		}
		return hasError;
	}

	/// <summary>
	/// Queues a device-state request with a 25-byte payload whose last byte, index 24, holds the
	/// target address; the answer goes to GetDeviceStateHandler.
	/// </summary>
	public void GetDeviceState(byte _device)
	{
		byte arg = 128;
		EventHandler ev = GetDeviceStateHandler;
		string msg = MyResources.GetString("topo_Request_Data");
		ServiceCommand svcCmd = ServiceCommand.GetDeviceState;
		byte[] array = new byte[24 + 1];
		array[24] = _device;
		ServiceCommandInvoker invoker = new ServiceCommandInvoker(arg, ev, msg, svcCmd, array, true);
		m_SOLRETECTaskManager.AddTask(invoker);
	}

	public void GetDeviceVoltage(byte _device)
	{
		// Sent to the device address itself with no payload; the answer goes to
		// GetDeviceVoltageHandler.
		ServiceCommandInvoker invoker = new ServiceCommandInvoker(_device, GetDeviceVoltageHandler, MyResources.GetString("topo_Request_Data"), ServiceCommand.GetDeviceVoltage, null, true);
		m_SOLRETECTaskManager.AddTask(invoker);
	}

	public void GetPointerlist(byte _device)
	{
		// Reads the pointer list with allBits false; the answer goes to GetPointerlistHandler.
		PointerListReader invoker = new PointerListReader(_device, GetPointerlistHandler, allBits: false, MyResources.GetString("topo_Request_Data"));
		m_SOLRETECTaskManager.AddTask(invoker);
	}

	/// <summary>
	/// Requests are queued in this order: states for live devices other than the first device, the
	/// QUADANOR state, pointer lists, then voltages. For example, live entries 1, 5 and 9 with the
	/// first device at 1 queue states for 5 and 9, QUADANOR, three pointer lists and three
	/// voltages, and add 6 to the counter.
	/// </summary>
	public void HandleLiveList(DualAlveTroe_t _dualAlveTroe)
	{
		m_LiveListClean = new List<byte>();
		InfoString = MyResources.GetString("strAnalyse_LiveList");
		m_LiveList = _dualAlveTroe.pucLiveList;
		// Keeps only the non-zero entries, so m_LiveListClean holds the addresses that are in use.
		m_LiveListClean = m_LiveList.Where((byte _p) => _p > 0).ToList();
		foreach (byte device in _dualAlveTroe.pucLiveList.Where((byte _p1) => _p1 != 0 && _p1 != m_FirstGeraet.DevAdr))
		{
			GetDeviceState(device);
		}
		// The control panel state is queried only when the first device has address 1, which is
		// the address the QUADANOR request is sent to.
		if (m_FirstGeraet.DevAdr == 1)
		{
			ServiceCommandInvoker invoker = new ServiceCommandInvoker(1, QUADANORStateHandler, MyResources.GetString("msgBox_Abfragen_Text_12"), ServiceCommand.GetQUADANORState, null, true);
			m_SOLRETECTaskManager.AddTask(invoker);
		}
		foreach (byte device2 in _dualAlveTroe.pucLiveList.Where((byte _p2) => _p2 > 0))
		{
			GetPointerlist(device2);
			m_MaxReadPointerListIndex = (byte)(m_MaxReadPointerListIndex + 1);
		}
		foreach (byte device3 in _dualAlveTroe.pucLiveList.Where((byte _p3) => _p3 > 0))
		{
			GetDeviceVoltage(device3);
			m_MaxReadPointerListIndex = (byte)(m_MaxReadPointerListIndex + 1);
		}
		// Started only after every request is queued; it then ticks once a second.
		m_WaitAnalyseFinishedTimer.Start();
	}

	public void CheckLiveListIsValid()
	{
		// Unlike StartTopologieAnalyse, this passes 2 as the first argument and routes the answer
		// to LiveListHandler.
		EventHandler ev = LiveListHandler;
		ServiceCommandInvoker invoker = new ServiceCommandInvoker(2, ev, MyResources.GetString("msgBox_CheckLinkCb_Text_04"), ServiceCommand.GetDualAlveTroe, null, true);
		m_SOLRETECTaskManager.AddTask(invoker);
	}

	/// <summary>
	/// Two blank log lines separate runs. Queued tasks are cancelled and the counter reset before
	/// anything new is queued. The view's lines, dashes, thickness and opacity are reset before the
	/// first request goes out.
	/// </summary>
	public void StartTopologieAnalyse()
	{
		UpdateAnalyseLog("");
		UpdateAnalyseLog("");
		UpdateAnalyseLog(MyResources.GetString("strLogHeader") + MyResources.GetString("strAnalyse_Start"));
		finishButton.Visibility = Visibility.Hidden;
		cancelButton.Visibility = Visibility.Visible;
		m_AnalyseBeendet = false;
		m_SOLRETECTaskManager.CancelAll();
		m_MaxReadPointerListIndex = 0;
		m_WaitForLifeListValidTimer.Stop();
		UB_Status.IsUBInProgress = true;
		RootItem.InformationItemList.Clear();
		Items.SetLines();
		Items.SetAllStrokeDashed(Link.c_DASHED_LINE, false);
		Items.SetAllStrokeThickness(Link.c_StrokeThickness_S, false);
		Items.SetAllOpacity(1.0, false);
		GlobalViewItem.OpacityAllGlobalViewItems(1.0, false);
		EventHandler ev = GetDualAlveTroeHandler;
		UpdateAnalyseLog(MyResources.GetString("msgBox_Abfragen_Text_05"));
		// The answer goes to GetDualAlveTroeHandler, which continues the analysis.
		ServiceCommandInvoker invoker = new ServiceCommandInvoker(1, ev, MyResources.GetString("topo_Request_Data"), ServiceCommand.GetDualAlveTroe, null, true);
		m_SOLRETECTaskManager.AddTask(invoker);
	}

	/// <summary>
	/// The flag starts true, so any answer except a CommandError whose byte 2 equals 63 moves on to
	/// the first device's state request. That one case ends the analysis without closing the
	/// window.
	/// </summary>
	private void DualModeStateHandler(object sender, EventArgs e)
	{
		bool flag = true;
		ServiceCommandInvoker serviceCommandInvoker = sender as ServiceCommandInvoker;
		if (serviceCommandInvoker != null && serviceCommandInvoker.Command == ServiceCommand.GetDualMode)
		{
			flag = true;
			byte num = serviceCommandInvoker.CmdAnswer[4];
			// IsInDualMode becomes true only when answer byte 4 equals 1.
			m_FirstGeraet.IsInDualMode = num == 1;
		}
		else if (serviceCommandInvoker != null && serviceCommandInvoker.Command == ServiceCommand.CommandError)
		{
			UpdateAnalyseLog(MyResources.GetString("msgBox_Fehler_Text_05"));
			if (serviceCommandInvoker.CmdAnswer.Length > 2)
			{
				UpdateAnalyseLog(MyResources.GetString("msgBox_Fehler_Text_06") + serviceCommandInvoker.CmdAnswer[2].ToString());
				if (serviceCommandInvoker.CmdAnswer[2] == 63)
				{
					flag = false;
				}
			}
		}
		if (flag)
		{
			UpdateAnalyseLog(MyResources.GetString("msgBox_Abfragen_Text_07"));
			byte byDev = m_FirstGeraet.DevAdr;
			EventHandler ev = FirstDeviceStateHandler;
			string msg = MyResources.GetString("topo_Request_Data");
			ServiceCommand svcCmd = ServiceCommand.GetDeviceState;
			// Same 25-byte payload layout as GetDeviceState, but the answer goes to
			// FirstDeviceStateHandler.
			byte[] array = new byte[24 + 1];
			array[24] = m_FirstGeraet.DevAdr;
			ServiceCommandInvoker invoker = new ServiceCommandInvoker(byDev, ev, msg, svcCmd, array, true);
			m_SOLRETECTaskManager.AddTask(invoker);
		}
		else
		{
			AnalyseFinished(_closeWindow: false);
		}
	}

	/// <summary>
	/// Handles the answer to the QUADANOR request queued by HandleLiveList; address 1 is passed
	/// only to build the error text.
	/// </summary>
	private void QUADANORStateHandler(object sender, EventArgs e)
	{
		byte[] array = (sender as ServiceCommandInvoker).CmdAnswer;
		InfoString = string.Format(MyResources.GetString("msgBox_Checkpoint_Text_10"), m_FirstGeraet.DevAdr);
		// GetQUADANORState follows the same inverted convention as GetDualAlveTroe: true means
		// failure.
		if (GetQUADANORState(array, out var _quadanorState, 1, out var _errorString))
		{
			UpdateAnalyseLog(_errorString);
			InfoString = _errorString;
			AnalyseFinished(_closeWindow: false);
		}
		else
		{
			EvaluatQUADANORState(_quadanorState, m_FirstGeraet);
			UpdateAnalyseLog(MyResources.GetString("msgBox_Abfragen_Text_13"));
			// Order matters here: the QUADANOR state is evaluated first, then dual mode is queried. The
			// dual mode handler then requests the first device's state.
			ServiceCommandInvoker invoker = new ServiceCommandInvoker(m_FirstGeraet.DevAdr, DualModeStateHandler, MyResources.GetString("msgBox_Abfragen_Text_08"), ServiceCommand.GetDualMode, null, true);
			m_SOLRETECTaskManager.AddTask(invoker);
		}
	}

	/// <summary>
	/// Detaches the log and timer handlers so the task manager and the timers no longer call into
	/// the closed window.
	/// </summary>
	private void CustomWindow_Closing(object sender, CancelEventArgs e)
	{
		m_SOLRETECTaskManager.m_SOLRETECManagerLog -= solretecTaskManager_m_SOLRETECManagerLog;
		m_WaitForLifeListValidTimer.Tick -= MWaitForLifeListValidTimerTick;
		m_WaitAfterLifeListValidTimer.Tick -= m_WaitAfterLifeListValidTimer_Tick;
	}

	private void btFertig_Click(object sender, RoutedEventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Cancels the running task and then the queue, and stops all three timers. Unlike
	/// AnalyseFinished it writes no log line and leaves the window open.
	/// </summary>
	private void btCancel_Click(object sender, RoutedEventArgs e)
	{
		m_SOLRETECTaskManager.CurrentTask.Cancel();
		m_SOLRETECTaskManager.CancelAll();
		m_WaitForLifeListValidTimer.Stop();
		m_WaitAfterLifeListValidTimer.Stop();
		m_WaitAnalyseFinishedTimer.Stop();
		finishButton.Visibility = Visibility.Visible;
		cancelButton.Visibility = Visibility.Hidden;
		progressBar.IsIndeterminate = false;
		InfoString = MyResources.GetString("AnalyseCanceled");
		GlobalView.GetInstance().IsAnalyseRunning = false;
	}

	private void solretecTaskManager_m_SOLRETECManagerLog(object sender, EventArgs e)
	{
		SOLRETECTask.LogEventArgs _arg = e as SOLRETECTask.LogEventArgs;
		if (_arg == null)
		{
			return;
		}
		// BeginInvoke queues the work on the application dispatcher, so UI state is touched only
		// from its thread, whichever thread raised the event. Only the FAILED level ends the
		// analysis; other levels are ignored.
		Application.Current.Dispatcher.BeginInvoke(new Action(delegate
		{
			if (_arg.ErrorLevel == SOLRETECTask.ErrorLevel.FAILED)
			{
				UpdateAnalyseLog(_arg.ErrorMessage);
				InfoString = _arg.ErrorMessage;
				AnalyseFinished(_closeWindow: false);
			}
		}));
	}

	public static void UpdateAnalyseLog(string _info)
	{
		// Writes under the topology-analysis category; the _Error variant below adds the ERROR
		// flag.
		Log.getInstance().UpdateLog(_info, Log.LogItems.TOPOLOGIEANALYSE);
	}

	public static void UpdateAnalyseLog_Error(string _info)
	{
		Log.getInstance().UpdateLog(_info, Log.LogItems.TOPOLOGIEANALYSE | Log.LogItems.ERROR);
	}

	private void LiveListHandler(object sender, EventArgs e)
	{
		byte[] cmdAnswer = (sender as ServiceCommandInvoker).CmdAnswer;
		UpdateAnalyseLog(string.Format(MyResources.GetString("strWaitAnalyse_Done"), m_FirstGeraet.DevAdr));
		// A rejected answer logs its reason and ends the analysis without closing the window.
		if (GetDualAlveTroe(cmdAnswer, out var _dualAlveTroe, m_FirstGeraet.DevAdr, out var _errorString))
		{
			UpdateAnalyseLog(_errorString);
			InfoString = _errorString;
			AnalyseFinished(_closeWindow: false);
			return;
		}
		// Exactly one view item at address 0 must exist; none or several ends the analysis with
		// the strAnalyseGewechselt message.
		List<GlobalViewItem> list = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where((GlobalViewItem _item) => _item.DevAdr == 0).ToList();
		if (list.Count == 1)
		{
			m_SecondGeraet = list.First();
			m_SecondGeraet.DualState = _dualAlveTroe;
			// Parsing the numeric string yields the flags value, so single bits can be tested.
			DualAlveTroe_Enum dualAlveTroe_Enum = (DualAlveTroe_Enum)Enum.Parse(typeof(DualAlveTroe_Enum), _dualAlveTroe.ulDualState.ToString());
			// While the separator is reported closed, the ignore flag is set and the 3-second
			// timer is started, whose tick reads the live list again; this repeats until the bit
			// clears.
			if (FunctionLibrary.IsSet(dualAlveTroe_Enum, DualAlveTroe_Enum.DSB_UB_TRENNERZU))
			{
				m_AnalyseIgnoreReadError = true;
				InfoString = MyResources.GetString("strAnalyse_TrennerZu");
				UpdateAnalyseLog(MyResources.GetString("strSuccessed_1"));
				m_WaitForLifeListValidTimer.Start();
			}
			else
			{
				InfoString = "";
				// After a closed-separator wait, the first open reading does not analyse at once;
				// it clears the flag and starts the 10-second timer with Tag 10.
				if (m_AnalyseIgnoreReadError)
				{
					InfoString = MyResources.GetString("strAnalyse_Running");
					m_AnalyseIgnoreReadError = false;
					m_WaitAfterLifeListValidTimer.Interval = new TimeSpan(0, 0, 0, c_WaitAfterLifeListValidTimer);
					m_WaitAfterLifeListValidTimer.Tag = c_WaitAfterLifeListValidTimer;
					m_WaitAfterLifeListValidTimer.Start();
				}
				else
				{
					InfoString = MyResources.GetString("strAnalyse_Running");
					UpdateAnalyseLog(GetLiveListInfo());
					Items.PrintArray(_dualAlveTroe.pucLiveList, _dualAlveTroe.ucDevCnt, _dualAlveTroe.pucLiveList.Count() - _dualAlveTroe.ucDevCnt);
					UpdateAnalyseLog(MyResources.GetString("msgBox_Fehler_Text_07"));
					// The live list is analysed only when ReadValidFlagOk accepts the state for
					// the second device.
					if (ReadValidFlagOk(_dualAlveTroe, m_SecondGeraet))
					{
						AnalyseDualAlveTroe(_dualAlveTroe);
					}
				}
			}
		}
		else
		{
			UpdateAnalyseLog(MyResources.GetString("strAnalyseGewechselt"));
			AnalyseFinished(_closeWindow: false);
		}
	}
}
