using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System4000.ServiceCommands;
using SOLRETEC;
using FunctionLibrary = SYLELIA.SyleliaUtils.Utils;

namespace System4000;

public partial class AnalyseTopologieWindow
{
	/// <summary>
	/// The texts of the analysis come from the program's resources.
	/// </summary>
	private static ResourceManager MyResources
	{
		get { return Properties.Resources.ResourceManager; }
	}

	/// <summary>
	/// The device the analysis reports system-wide findings on: the ring master, else the first
	/// device of the view.
	/// </summary>
	private static GlobalViewItem RootItem
	{
		get
		{
			List<GlobalViewItem> items = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().ToList();
			return items.FirstOrDefault(item => item.IsDeviceMaster) ?? items.FirstOrDefault(item => item.DevAdr == DeviceCommunication.c_INITIAL_MASTER_DevAdr) ?? items.First();
		}
	}

	/// <summary>
	/// Whether the supply-voltage (UB) check of an analysis is under way.
	/// </summary>
	private static class UB_Status
	{
		public static bool IsUBInProgress { get; set; }
	}

	/// <summary>
	/// The links and devices of the global view as the analysis marks them.
	/// </summary>
	private static class Items
	{
		public static GlobalViewItem Find(Linker _linker)
		{
			return _linker?.Item;
		}

		/// <summary>
		/// Drops the ring errors and analysis notes of every link, so the lines are drawn plain.
		/// </summary>
		public static void SetLines()
		{
			foreach (Link link in Links())
			{
				link.LinkErrorList.Clear();
				link.InformationItemList.Clear();
			}
		}

		public static void SetAllStrokeDashed(List<double> _dashes, bool _act)
		{
			foreach (Link link in Links())
				link.StrokeDashArray = new System.Windows.Media.DoubleCollection(_dashes);
		}

		public static void SetAllStrokeThickness(double _thickness, bool _act)
		{
			foreach (Link link in Links())
				link.StrokeThicknessAnalyse = _thickness;
		}

		public static void SetAllOpacity(double _opacity, bool _act)
		{
			foreach (Link link in Links())
				link.Opacity = _opacity;
		}

		/// <summary>
		/// Logs the live list: the addresses of the devices found, then how many places are free.
		/// </summary>
		public static void PrintArray(byte[] _liveList, int _devCnt, int _free)
		{
			if (_liveList == null)
				return;
			string addresses = string.Join(" ", _liveList.Take(Math.Min(_devCnt, _liveList.Length)).Select(adr => adr.ToString()));
			UpdateAnalyseLog(string.Format("{0}: {1} ({2})", _devCnt, addresses, _free));
		}

		private static List<Link> Links()
		{
			return GlobalView.GetInstance().Children.OfType<Link>().ToList();
		}
	}

	private void OnPropertyChanged(string _propertyName)
	{
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
	}

	/// <summary>
	/// Answer of the dual ring state of address 1: that device is the first device of the
	/// analysis, and its answer is the first live list.
	/// </summary>
	private void GetDualAlveTroeHandler(object sender, EventArgs e)
	{
		List<GlobalViewItem> list = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where((GlobalViewItem _item) => _item.DevAdr == 1).ToList();
		if (list.Count != 1)
		{
			UpdateAnalyseLog(MyResources.GetString("strAnalyseGewechselt"));
			AnalyseFinished(_closeWindow: false);
			return;
		}
		m_FirstGeraet = list.First();
		m_FirstItem = m_FirstGeraet;
		LiveListHandler(sender, e);
	}

	/// <summary>
	/// The disconnector was closed: after the settle time the live list is read again.
	/// </summary>
	private void m_WaitAfterLifeListValidTimer_Tick(object sender, EventArgs e)
	{
		m_WaitAfterLifeListValidTimer.Stop();
		CheckLiveListIsValid();
	}

	/// <summary>
	/// The analysis is done once every request queued by HandleLiveList has been answered.
	/// </summary>
	private void MWaitAnalyseFinishedTimerTick(object sender, EventArgs e)
	{
		int open = m_SOLRETECTaskManager.Tasks.Count;
		progressBar.Maximum = m_MaxReadPointerListIndex;
		progressBar.Value = Math.Max(0, m_MaxReadPointerListIndex - open);
		if (open == 0)
		{
			m_WaitAnalyseFinishedTimer.Stop();
			m_AnalyseBeendet = true;
			m_AnalyseErgebnis = true;
			AnalyseFinished(_closeWindow: false);
		}
	}

	/// <summary>
	/// The live addresses of the second device's dual ring state, one line for the log.
	/// </summary>
	private string GetLiveListInfo()
	{
		DualAlveTroe_t dualAlveTroe = m_SecondGeraet.DualState;
		IEnumerable<byte> live = dualAlveTroe.pucLiveList == null ? Enumerable.Empty<byte>() : dualAlveTroe.pucLiveList.Where((byte _p) => _p > 0);
		return MyResources.GetString("strAnalyse_LiveList").PadRight(c_LogDistance) + dualAlveTroe.ucDevCnt + ": " + string.Join(" ", live);
	}

	/// <summary>
	/// True when the dual ring state flags its live list valid; otherwise the live list is read
	/// again after the wait.
	/// </summary>
	private bool ReadValidFlagOk(DualAlveTroe_t _dualAlveTroe, GlobalViewItem _item)
	{
		if (FunctionLibrary.IsSet((DualAlveTroe_Enum)_dualAlveTroe.ulDualState, DualAlveTroe_Enum.DSB_LIVELIST_VALID))
		{
			return true;
		}
		m_WaitForLifeListValidTimer.Start();
		return false;
	}

	/// <summary>
	/// The ring state of a valid live list: open ring and conflicting address are kept, then the
	/// devices of the live list are asked.
	/// </summary>
	private void AnalyseDualAlveTroe(DualAlveTroe_t _dualAlveTroe)
	{
		DualAlveTroe_Enum state = (DualAlveTroe_Enum)_dualAlveTroe.ulDualState;
		m_RingIstOpen = FunctionLibrary.IsSet(state, DualAlveTroe_Enum.DSB_RING_OPEN);
		if (_dualAlveTroe.ucConflictAdr != 0)
		{
			foreach (GlobalViewItem item in GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where((GlobalViewItem _item) => _item.DevAdr == _dualAlveTroe.ucConflictAdr))
			{
				item.Conflict_Error = true;
			}
		}
		HandleLiveList(_dualAlveTroe);
	}

	/// <summary>
	/// Maps a QUADANOR state answer like GetDualAlveTroe: true means the answer was rejected and
	/// _errorString tells why.
	/// </summary>
	public static bool GetQUADANORState(byte[] _data, out QUADANORState_t _quadanorState, byte _deviceAdr, out string _errorString)
	{
		_quadanorState = default(QUADANORState_t);
		_errorString = "";
		int size = Marshal.SizeOf(typeof(QUADANORState_t));
		if (_data != null && _data.Length >= size)
		{
			_quadanorState = FunctionLibrary.buffer_to_struct<QUADANORState_t>(_data);
			if (_quadanorState.ulKenn == c_QUADANOR_STATEKENNUNG)
			{
				return false;
			}
		}
		_errorString = string.Format(MyResources.GetString("strUnknownStatus"), _data == null ? 0 : _data.Length, _deviceAdr);
		return true;
	}

	/// <summary>
	/// Maps a device state answer; true means it was rejected.
	/// </summary>
	private static bool GetDeviceStateStruct(byte[] _data, out DeviceState_t _deviceState)
	{
		_deviceState = default(DeviceState_t);
		if (_data == null || _data.Length < Marshal.SizeOf(typeof(DeviceState_t)))
		{
			return true;
		}
		_deviceState = FunctionLibrary.buffer_to_struct<DeviceState_t>(_data);
		return _deviceState.ulKenn != c_DEV_STATEKENNUNG;
	}

	/// <summary>
	/// The state of one device (asked at 128 with its address in byte 24): its QUADANOR state is
	/// evaluated on its item.
	/// </summary>
	private void GetDeviceStateHandler(object sender, EventArgs e)
	{
		ServiceCommandInvoker invoker = sender as ServiceCommandInvoker;
		byte device = invoker.Data[24];
		byte[] answer = invoker.CmdAnswer;
		EvaluateDeviceState(answer, device);
	}

	/// <summary>
	/// The state of the first device, the last step of its chain (QUADANOR state, dual mode).
	/// </summary>
	private void FirstDeviceStateHandler(object sender, EventArgs e)
	{
		byte[] answer = (sender as ServiceCommandInvoker).CmdAnswer;
		EvaluateDeviceState(answer, m_FirstGeraet.DevAdr);
	}

	private void EvaluateDeviceState(byte[] _answer, byte _device)
	{
		GlobalViewItem item = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().FirstOrDefault((GlobalViewItem _item) => _item.DevAdr == _device);
		if (item == null)
		{
			UpdateAnalyseLog(MyResources.GetString("strAnalyseGewechselt"));
			return;
		}
		if (GetDeviceStateStruct(_answer, out DeviceState_t deviceState))
		{
			UpdateAnalyseLog_Error(string.Format(MyResources.GetString("strUnknownStatus"), _answer == null ? 0 : _answer.Length, _device));
			return;
		}
		QUADANORState_t quadanorState = new QUADANORState_t();
		quadanorState.ulKenn = c_QUADANOR_STATEKENNUNG;
		quadanorState.State = deviceState.ulQUADANORState;
		EvaluatQUADANORState(quadanorState, item);
	}

	/// <summary>
	/// The voltages of one device (three values in tenths of a volt) go to its item.
	/// </summary>
	private void GetDeviceVoltageHandler(object sender, EventArgs e)
	{
		ServiceCommandInvoker invoker = sender as ServiceCommandInvoker;
		byte[] answer = invoker.CmdAnswer;
		byte device = invoker.DevAdr;
		if (answer == null || answer.Length < Marshal.SizeOf(typeof(DeviceCommunication.T_SCMD_MEASURE_VOLTAGE)))
		{
			return;
		}
		DeviceCommunication.T_SCMD_MEASURE_VOLTAGE voltage = FunctionLibrary.buffer_to_struct<DeviceCommunication.T_SCMD_MEASURE_VOLTAGE>(answer);
		GlobalViewItem item = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().FirstOrDefault((GlobalViewItem _item) => _item.DevAdr == device);
		if (item != null)
		{
			item.SetVoltage(Math.Round(voltage.Voltage1 / 10.0, 1), Math.Round(voltage.Voltage2 / 10.0, 1), Math.Round(voltage.Voltage3 / 10.0, 1));
		}
	}

	/// <summary>
	/// The pointer list of one device: its firmware version goes to the log.
	/// </summary>
	private void GetPointerlistHandler(object sender, EventArgs e)
	{
		PointerListReader reader = sender as PointerListReader;
		SOLRETEC_Pointerlist pointerList = reader.PointerList;
		if (pointerList == null)
		{
			return;
		}
		string text = MyResources.GetString("strAnalyse_Device") + reader.m_DevAdr;
		string version = string.Format("{0}.{1}.{2}.{3}", pointerList.SoftwareVersionAA, pointerList.SoftwareVersionBB, pointerList.SoftwareVersionCC, pointerList.SoftwareVersionDD);
		UpdateAnalyseLog(text.PadRight(c_LogDistance) + version);
	}
}
