using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System4000.Logging;
using System4000.ServiceCommands;
using FunctionLibrary = SYLELIA.SyleliaUtils.Utils;
using DEVICETYPE_t = System4000.ServiceCommands.e_DEVICETYPE;

namespace System4000;

public partial class LiveListTopologieInfoWindow : Window, INotifyPropertyChanged
{
	private bool m_DebugActive = false;

	private readonly SOLRETECTaskManager m_SOLRETECTaskManager;

	private readonly GlobalView m_GlobalView;

	private byte m_LastDeviceAdr;

	private byte m_ActualDeviceAdr;

	private byte[] m_SelectedDevicesAdresses;

	private int m_LifeListInitCnt;

	private bool GetStance_before;

	private readonly DispatcherTimer m_WaitForLifeListValidTimer;

	private readonly DispatcherTimer m_WaitAfterLifeListValidTimer;

	private const int c_WaitForLifeListValidIntervall = 3;

	private const int c_WaitAfterLifeListValidTimer = 10;

	private const double c_WaitTimePerDevice = 1.0;

	private string m_InfoString;

	public event PropertyChangedEventHandler PropertyChanged;

	public string InfoString
	{
		get
		{
			return m_InfoString;
		}
		set
		{
			// PropertyChanged is raised only when the text actually changes.
			if (!(value == m_InfoString))
			{
				m_InfoString = value;
				OnPropertyChanged("InfoString");
			}
		}
	}

	public LiveListTopologieInfoWindow()
	{
		m_DebugActive = false;
		GetStance_before = false;
		m_InfoString = "";
#if OPERATE_MODEL // the window localizer of another program
		LocalizeStatic.LocalizeTranslator(this);
		LocalizeStatic.LocalizeCustomWindow(this, this);
#else
		InitializeComponent();
#endif
		DispatcherTimer timer = new DispatcherTimer();
		timer.Interval = new TimeSpan(0, 0, 0, 0, 250);
		m_WaitForLifeListValidTimer = timer;
		m_WaitForLifeListValidTimer.Tick += m_WaitForLifeListValidTimer_Tick;
		m_SOLRETECTaskManager = new SOLRETECTaskManager();
		m_SOLRETECTaskManager.m_SOLRETECManagerLog += m_SOLRETECTaskManager_m_SOLRETECManagerLog;
		m_GlobalView = GlobalView.GetInstance();
		OtherAdvancedLiveListStart();
	}

	private void m_SOLRETECTaskManager_m_SOLRETECManagerLog(object sender, EventArgs e)
	{
		if (e is SOLRETECTask.LogEventArgs le)
		{
			Action updateUILog = delegate
			{
				switch (le.UpdateUILog)
				{
				case SOLRETECTask.ErrorLevel.info:
				case SOLRETECTask.ErrorLevel.debug:
					// Info and debug messages go only to the log file, and only when debug is
					// active; they never reach the window.
					if (m_DebugActive)
					{
						UpdateLiveListLog(le.Log, _toWindow: false);
					}
					break;
				case SOLRETECTask.ErrorLevel.error:
					UpdateLiveListLog(le.Log, _toWindow: false);
					// An error-level message ends the scan but keeps the window open (finished is
					// false) so the user can read the log before pressing done.
					OtherAdvancedShowLifeList(finished: false);
					break;
				}
			};
			// The task manager may raise its log event off the UI thread, so handling is queued
			// onto the UI dispatcher before the log or buttons are touched.
			Application.Current.Dispatcher.BeginInvoke(updateUILog, Array.Empty<object>());
		}
	}

	public void UpdateLiveListLog(string _info, bool _toWindow)
	{
		Log.getInstance().UpdateLog(_info, Log.LogItems.LIVELISTLOOP);
		if (_toWindow)
		{
			SetInfoForUser(this, _info);
		}
	}

	private void OtherAdvancedLiveListStart()
	{
		try
		{
			doneButton.Visibility = Visibility.Hidden;
			cancelButton.Visibility = Visibility.Visible;
			m_LifeListInitCnt = 0;
			// Any running task is cancelled before the scan flag is set, so an earlier task cannot
			// run alongside this scan.
			m_SOLRETECTaskManager.CancelAll();
			m_GlobalView.globalViewHelpClass.m_Advanced_Life_List_Scan_Active = true;
#if OPERATE_MODEL // the device view of another program
			Operate.Globals.GlobalView.GlobalViewDevicesView.UpdateViewProperty();
			Operate.Globals.GlobalView.RefreshGlobalView(false, false, false);
			// The managed items are cleared so that the scan result rebuilds the device list.
			Operate.Globals.GlobalView.GlobalViewDevicesView.ManagedItems.Clear();
#endif
			// The view shows the live state from now on.
			m_GlobalView.InvalidateVisual();
			LifeListValid();
		}
		catch (Exception ex)
		{
			UpdateLiveListLog(Properties.Resources.errorLifeListStart, _toWindow: true);
			UpdateLiveListLog(ex.Message + ex.StackTrace, _toWindow: false);
			OtherAdvancedShowLifeList(finished: false);
		}
	}

	private void LifeListValid()
	{
		try
		{
			EventHandler action = Advanced_m_SOLRETECTask_TaskCanceled;
			AnalyseTopologieWindow.DeviceState_t a = m_GlobalView.globalViewHelpClass.m_Connected_Device_Info.DeviceState;
			// If the ModKenn value does not parse as the enum, no task is queued at all.
			if (Enum.TryParse<AnalyseTopologieWindow.DEVICEMODKENN>(a.sInfo.ulModKenn.ToString(), out var enumValue))
			{
				// A TS_90 device without the BOILER_DIGITAL_IBIS flag gets the live list enabled
				// directly, with this method as the callback; every other device uses the B3
				// service command instead.
				if (!FunctionLibrary.IsSet(enumValue, AnalyseTopologieWindow.DEVICEMODKENN.BOILER_DIGITAL_IBIS) && m_GlobalView.globalViewHelpClass.m_Connected_Device_Info.DeviceType == DEVICETYPE_t.TS_90)
				{
					GetStance_before = true;
					m_SOLRETECTaskManager.AddTask(TasksAdvancedLiveListGet.EnableLifeList(m_GlobalView.globalViewHelpClass.m_Connected_Device_Info.DevAdr, new EventHandler(LifeListValid), false, ""));
				}
				else
				{
					ServiceCommandInvoker invoker = new ServiceCommandInvoker(3, action, "Bitte warten Sie bis der B3-Befehl ausgeführt wurde.", ServiceCommand.B3SW_B2232F, null, false);
					UpdateLiveListLog(Properties.Resources.b3LifeListInfo, _toWindow: true);
					m_SOLRETECTaskManager.AddTask(invoker);
				}
			}
		}
		catch (Exception ex)
		{
			UpdateLiveListLog(Properties.Resources.errorLifeListValid, _toWindow: true);
			UpdateLiveListLog(ex.Message + ex.StackTrace, _toWindow: false);
			OtherAdvancedShowLifeList(finished: false);
		}
	}

	private void OtherAdvancedShowLifeList(bool finished)
	{
		// Cancelling and then clearing the task list ensures that no queued task runs after the
		// scan has ended.
		m_SOLRETECTaskManager.CancelAll();
		m_SOLRETECTaskManager.Tasks.Clear();
		doneButton.Visibility = Visibility.Visible;
		cancelButton.Visibility = Visibility.Hidden;
		waitProgressBar.IsIndeterminate = false;
		m_WaitForLifeListValidTimer.Stop();
		if (finished)
		{
			Close();
		}
	}

	private void CustomWindow_Closing(object sender, CancelEventArgs e)
	{
		// The scan flag is reset and the handlers are detached here, so log events raised after
		// closing do not reach this window.
		m_GlobalView.globalViewHelpClass.m_Advanced_Life_List_Scan_Active = false;
		m_SOLRETECTaskManager.m_SOLRETECManagerLog -= m_SOLRETECTaskManager_m_SOLRETECManagerLog;
		m_WaitForLifeListValidTimer.Tick -= m_WaitForLifeListValidTimer_Tick;
	}

	private void m_WaitForLifeListValidTimer_Tick(object sender, EventArgs e)
	{
		// The timer is stopped first, so each start leads to only one validation pass.
		m_WaitForLifeListValidTimer.Stop();
		LifeListValid();
	}

	private void btFertig_Click(object sender, RoutedEventArgs e)
	{
		Close();
	}

	private void CustomWindow_Closed(object sender, EventArgs e)
	{
#if OPERATE_MODEL // a firmware download button of another program
		Utilities.Operate_DownloadPLFwareUpdateLifeListButton_Click();
#endif
		// The removal question is shown only if disconnected devices remain; choosing OK removes
		// them and then refreshes the global view.
		if (DisconnectedItems().Any())
		{
			MessageBoxSystem4000 messageBox = new MessageBoxSystem4000();
			messageBox.ShowCancelButton = true;
			messageBox.ShowOkButton = true;
			messageBox.MessageText = Properties.Resources.connectionErrorRemoveDevices;
			messageBox.OkButtonText = Properties.Resources.removeDevice;
			messageBox.ShowDialog();
			if (messageBox.Result == MessageBoxResult.OK)
			{
				RemoveDisconnectedDevices();
			}
		}
	}
}
