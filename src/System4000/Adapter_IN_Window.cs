using Controls;
using SYLELIA.System4000;
using Singletons;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using System4000.View;

namespace System4000
{
	public partial class Adapter_IN_Window : Window, INotifyPropertyChanged
	{
		public enum WindowStatus
		{
			ADAPTER_IN,
			DETECTOR,
			CPU_IN,
			GMT_IN,
			Eingang = ADAPTER_IN,
			CPU = CPU_IN,
			GMT = GMT_IN
		}

		public partial class MainAdapter_In : INotifyPropertyChanged
		{
			public ObservableCollection<SYLELIA.System4000.TKDIMTOut> WELVIRELOutList;

			private Controls.ConnectEntry.SelectionType_e selectiontyp;

			private int groupIndex;

			private Controls.ConnectEntry.OutputFunction_e pulseSatic;

			private bool showPulseStatic;

			public SYLELIA.System4000.TKDIMTIn WelvirelIn { get; set; }

			public Controls.ConnectEntry.SelectionType_e Selectiontyp
			{
				get
				{
					return selectiontyp;
				}
				set
				{
					if (selectiontyp != value)
					{
						selectiontyp = value;
						RaisePropertyChanged("Selectiontyp");
					}
				}
			}

			public int GroupIndex
			{
				get
				{
					return groupIndex;
				}
				set
				{
					if (groupIndex != value)
					{
						groupIndex = value;
						RaisePropertyChanged("GroupIndex");
					}
				}
			}

			public Controls.ConnectEntry.OutputFunction_e PulseStatic
			{
				get
				{
					return pulseSatic;
				}
				set
				{
					if (pulseSatic != value)
					{
						pulseSatic = value;
						RaisePropertyChanged("PulseStatic");
					}
				}
			}

			public bool ShowPulseStatic
			{
				get
				{
					return showPulseStatic;
				}
				set
				{
					if (showPulseStatic != value)
					{
						showPulseStatic = value;
						RaisePropertyChanged("ShowPulseStatic");
					}
				}
			}

			public event PropertyChangedEventHandler PropertyChanged;

			private void RaisePropertyChanged(string propertyName)
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}

			public MainAdapter_In(SYLELIA.System4000.TKDIMTIn _tkdimtIn)
			{
				WelvirelIn = _tkdimtIn;
				WELVIRELOutList = new ObservableCollection<SYLELIA.System4000.TKDIMTOut>();
			}
		}

		public partial class OutputAdapter : INotifyPropertyChanged
		{
			private string index;

			private string knotenTyp;

			private string device;

			private GlobalViewItem.ElementType deviceTyp;

			private string adress;

			private bool showTestButton;

			public SYLELIA.System4000.TKDIMTOut WelvirelOut { get; set; }

			public string Index
			{
				get
				{
					return index;
				}
				set
				{
					if (!(index == value))
					{
						index = value;
						RaisePropertyChanged("Index");
					}
				}
			}

			public string KnotenTyp
			{
				get
				{
					return knotenTyp;
				}
				set
				{
					if (!(knotenTyp == value))
					{
						knotenTyp = value;
						RaisePropertyChanged("KnotenTyp");
					}
				}
			}

			public string Device
			{
				get
				{
					return device;
				}
				set
				{
					if (!(device == value))
					{
						device = value;
						RaisePropertyChanged("Device");
					}
				}
			}

			public GlobalViewItem.ElementType DeviceTyp
			{
				get
				{
					return deviceTyp;
				}
				set
				{
					if (deviceTyp != value)
					{
						deviceTyp = value;
						RaisePropertyChanged("DeviceTyp");
					}
				}
			}

			public string Adress
			{
				get
				{
					return adress;
				}
				set
				{
					if (!(adress == value))
					{
						adress = value;
						RaisePropertyChanged("Adress");
					}
				}
			}

			public bool ShowTestButton
			{
				get
				{
					return showTestButton;
				}
				set
				{
					if (showTestButton != value)
					{
						showTestButton = value;
						RaisePropertyChanged("ShowTestButton");
					}
				}
			}

			public event PropertyChangedEventHandler PropertyChanged;

			private void RaisePropertyChanged(string propertyName)
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public partial class InputAdapter : INotifyPropertyChanged
		{
			private string interfaceText;

			private bool showLampTestButton;

			public SYLELIA.System4000.TKDIMTIn WelvirelIn { get; set; }

			public string InterfaceText
			{
				get
				{
					return interfaceText;
				}
				set
				{
					if (!(interfaceText == value))
					{
						interfaceText = value;
						RaisePropertyChanged("InterfaceText");
					}
				}
			}

			public bool ShowLampTestButton
			{
				get
				{
					return showLampTestButton;
				}
				set
				{
					if (showLampTestButton != value)
					{
						showLampTestButton = value;
						RaisePropertyChanged("ShowLampTestButton");
					}
				}
			}

			public event PropertyChangedEventHandler PropertyChanged;

			private void RaisePropertyChanged(string propertyName)
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public static RoutedCommand DropWelvirelOut_Command = new RoutedCommand();

		public static RoutedCommand CloseWindow_Command = new RoutedCommand();

		public static RoutedCommand AddWelvirelIn_Command = new RoutedCommand();

		public static RoutedCommand DeleteWelvirelOut_Command = new RoutedCommand();

		public static RoutedCommand LampTest_Command = new RoutedCommand();

		public static RoutedCommand LedTest_Command = new RoutedCommand();

		public List<MainAdapter_In> m_MainAdapterList = new List<MainAdapter_In>();

		public List<MainAdapter_In> m_SelectedMainAdapterList = new List<MainAdapter_In>();

		public List<OutputAdapter> m_OutputAdapterList = new List<OutputAdapter>();

		public ObservableCollection<InputAdapter> m_InputAdapterList = new ObservableCollection<InputAdapter>();

		public dynamic dynamicList = new AdapterPairList();

		private int unsavedWELVIRELIn = 0;

		private int unsavedWELVIRELOut = 0;

		private byte actSendDevAdr;

		private OutputAdapter selectedOutput = null;

		private GlobalViewHelpClass.RoutingInfo routingInfo;

		private GlobalViewItem globalViewItem_parentItem = null;

		public event PropertyChangedEventHandler PropertyChanged;

		public WindowStatus m_WindowStatus { get; set; }

		public SOLRETECTaskManager m_TaskManager { get; set; }

		public GlobalViewItem m_GlobalViewItem { get; private set; }

		private Node<View.ViewElement> m_ActView { get; set; }

		public GlobalViewItem m_ParentItem { get; set; }

		private int m_StartIndex { get; set; }

		private DispatcherTimer m_ServiceModeCyclically_Timer { get; set; }

		public ICollectionView itemSourceList { get; set; }

		public byte ActSendDevAdr
		{
			get
			{
				if (m_GlobalViewItem.IsCPU)
				{
					// Through a gateway, service tasks go to the gateway's address; otherwise to
					// the stored device address. A device that is not a CPU always gets 255.
					return routingInfo.IsActive ? routingInfo.TargetItem.DevAdr : actSendDevAdr;
				}
				return 255;
			}
		}

		public Adapter_IN_Window(GlobalViewItem _globalViewItem, WindowStatus _windowStatus)
		{
			m_GlobalViewItem = _globalViewItem;
			m_WindowStatus = _windowStatus;
			// The view wraps dynamicList, so items must go into that same list object; replacing
			// the list would disconnect it from the view.
			itemSourceList = new ListCollectionView(dynamicList);
			// Rows are grouped by a property named selected_VI on each item in dynamicList.
			itemSourceList.GroupDescriptions.Add(new PropertyGroupDescription("selected_VI"));
			InitializeComponent();
			GlobalViewHelpClass.CheckIfDeviceConnectEvent += GlobalViewHelpClass_CheckIfDeviceConnectEvent;
			CommandBindings.Add(new CommandBinding(DropWelvirelOut_Command, DropWelvirelOut_Command_Executed, DropWelvirelOut_Command_Enabled));
			CommandBindings.Add(new CommandBinding(CloseWindow_Command, CloseWindow_Command_Executed, CloseWindow_Command_Enabled));
			CommandBindings.Add(new CommandBinding(AddWelvirelIn_Command, AddWelvirelIn_Command_Executed, AddWelvirelIn_Command_Enabled));
			CommandBindings.Add(new CommandBinding(DeleteWelvirelOut_Command, DeleteWelvirelOut_Command_Executed, DeleteWelvirelOut_Command_Enabled));
			CommandBindings.Add(new CommandBinding(LampTest_Command, LampTest_Command_Executed, LampTest_Command_Enabled));
			CommandBindings.Add(new CommandBinding(LedTest_Command, LedTest_Command_Executed, LedTest_Command_Enabled));
			m_ServiceModeCyclically_Timer = new DispatcherTimer();
			// One minute; this is the only timer setting, and it starts before the device bindings
			// are set up.
			m_ServiceModeCyclically_Timer.Interval = new TimeSpan(0, 1, 0);
			m_ServiceModeCyclically_Timer.Tick += ServiceCyclically_Timer_Tick;
			m_ServiceModeCyclically_Timer.Start();
			InitializeDeviceBindings();
		}

		/// <summary>
		/// Runs once a minute on the UI thread and queues a status read. It needs m_TaskManager and
		/// routingInfo to be set, or the tick fails.
		/// </summary>
		public void ServiceCyclically_Timer_Tick(object sender, EventArgs e)
		{
			byte devAdr = ActSendDevAdr;
			string stCommand = "ReadStatus";
			ServiceCommands.ServiceCommand command = ServiceCommands.ServiceCommand.SCMD_READ_STATE;
			// Four-byte payload with only the first byte set to 32; the other three stay zero.
			byte[] array = new byte[4];
			array[0] = 32;
			// ActSendDevAdr picks the target, while the raw actSendDevAdr field is passed as well,
			// so a routed task carries both the gateway and the end device address.
			m_TaskManager.AddTask(new ServiceCommandInvoker(devAdr, null, stCommand, command, array, false, actSendDevAdr, routingInfo.IsActive));
		}

		private void FillDynamicList()
		{
			// Called through dynamic, so this method is resolved only at run time; if the list
			// type does not have it, a RuntimeBinderException is thrown here.
			dynamicList.MarkierteAuswählen();
			foreach (MainAdapter_In mainAdapter in m_SelectedMainAdapterList)
			{
				// Adapters without outputs get no group number and no rows.
				if (!mainAdapter.WELVIRELOutList.Any())
				{
					continue;
				}
				mainAdapter.GroupIndex = GetGroupIndex(mainAdapter);
				foreach (TKDIMTOut welvirelOut in mainAdapter.WELVIRELOutList)
				{
					dynamicList.DoMainDynamicGroupListInsert(new AdapterInterfacePair<MainAdapter_In, TKDIMTOut>(mainAdapter, welvirelOut));
				}
			}
			// A plain List raises no change events, so the view only shows inserted rows after
			// this Refresh.
			itemSourceList.Refresh();
		}

		private void AdapterWindow_OnLoaded(object sender, RoutedEventArgs e)
		{
			// Only the CPU_IN view marks the item as a CPU, and it does so before the connection
			// refresh, which uses IsCPU through ActSendDevAdr.
			if (m_WindowStatus == WindowStatus.CPU_IN)
			{
				GlobalViewHelpClass.UpdateIsCPU(m_GlobalViewItem, value: true);
			}
			RefreshDeviceConnection();
		}

		private void GlobalViewHelpClass_CheckIfDeviceConnectEvent(object sender, EventArgs e)
		{
			RefreshDeviceConnection();
		}

		private void DgIn_OnLoadingRow(object sender, DataGridRowEventArgs e)
		{
			DataGridRow row = e.Row;
			// The row header shows the display number offset by m_StartIndex, not the zero-based
			// grid row index.
			int num = m_StartIndex + e.Row.GetIndex();
			row.Header = num.ToString();
		}

		/// <summary>
		/// Focus entering a list item also selects it, so keyboard focus and selection stay
		/// together.
		/// </summary>
		private void EventSetter_OnHandler(object sender, KeyboardFocusChangedEventArgs e)
		{
			ListBoxItem item = (ListBoxItem)sender;
			item.IsSelected = true;
		}

		/// <summary>
		/// Counts the validation errors that are open now. Each Added raises it and each Removed
		/// lowers it, so it returns to 0 once every error is cleared.
		/// </summary>
		private void TbSelectedOutput_OnError(object sender, ValidationErrorEventArgs e)
		{
			if (e.Action == ValidationErrorEventAction.Added)
			{
				unsavedWELVIRELOut++;
			}
			else
			{
				unsavedWELVIRELOut--;
			}
		}

		private void TbInput_OnError(object sender, ValidationErrorEventArgs e)
		{
			if (e.Action == ValidationErrorEventAction.Added)
			{
				unsavedWELVIRELIn++;
			}
			else
			{
				unsavedWELVIRELIn--;
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
		}

		private void DropWelvirelOut_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			// Enabled when at least one adapter is selected and at least one row is selected in
			// the selected-output grid.
			e.CanExecute = m_SelectedMainAdapterList.Any() && selectedOutDataGrid.SelectedItems.Count > 0;
		}

		private void AddWelvirelIn_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void AddWelvirelIn_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
#if IOI_LAMPTEST_MODEL // the slot scan and the input types (IOI_532, ISD_081, WELVIREL_IN, ifInput, NOTUSED) and the ConnectEntry of another program's device model
			// Group and index found by the scan below; if all eight groups are full, the loop ends
			// with freeIndex 0 and group 0.
			int group = 0;
			int freeIndex = 0;
			// Scans groups 0 to 7 in order and takes the lowest unused index 1 to 8 in the first
			// group with room. Only IOI_532 inputs count as occupying a slot, even though the new
			// input is typed ISD_081.
			for (int currentIndex = 0; currentIndex < 8; currentIndex++)
			{
				// Group and Index are stored as strings; int.Parse throws if any IOI_532 entry
				// holds text that is not a number.
				List<int> usedIndexes = m_ParentItem.TKDIMT.TKDIMTInList
					.Where((TKDIMTIn t) => t.GetTyp() == DeviceType.IOI_532 && int.Parse(t.Group) == currentIndex)
					.Select((TKDIMTIn t) => int.Parse(t.Index))
					.ToList();
				// Range starts at 1, so FirstOrDefault returns 0 only when all of 1..8 are taken;
				// 0 therefore means the group is full. For example, used {1,2,4} gives 3.
				freeIndex = Enumerable.Range(1, 8).Except(usedIndexes).FirstOrDefault();
				if (freeIndex > 0)
				{
					group = currentIndex;
					break;
				}
			}
			TKDIMTIn newWelvirelIn = new TKDIMTIn();
			newWelvirelIn.Code = codesEnumWELVIREL.WELVIREL_IN;
			newWelvirelIn.SetTyp = DeviceType.ISD_081;
			newWelvirelIn.attribute = eInterface.ifInput;
			newWelvirelIn.m_InFlags = eInFlags.NOTUSED;
			newWelvirelIn.Index = freeIndex.ToString();
			newWelvirelIn.Group = group.ToString();
			InputAdapter inputAdapter = new InputAdapter
			{
				WelvirelIn = newWelvirelIn
			};
			MainAdapter_In mainAdapter = new MainAdapter_In(newWelvirelIn);
			if (m_MainAdapterList.Any())
			{
				// GroupIndex continues from the last entry in the list, not from the highest
				// value, so it assumes the list is kept in ascending GroupIndex order.
				mainAdapter.GroupIndex = m_MainAdapterList.Last().GroupIndex + 1;
			}
			else
			{
				mainAdapter.GroupIndex = 0;
			}
			m_InputAdapterList.Add(inputAdapter);
			m_MainAdapterList.Add(mainAdapter);
			// The input is registered with the parent's ConnectEntry after both local lists are
			// updated, so the window already shows it when the entry changes.
			m_ParentItem.ConnectEntry.AddInput(newWelvirelIn.GetWelvirelInExt(), "", false);
#endif
		}

		private void DeleteWelvirelOut_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			// Deleting needs exactly one selected adapter, so the selected outputs can belong to
			// only one input.
			e.CanExecute = m_SelectedMainAdapterList.Count == 1 && outDataGrid.SelectedItems.Count > 0;
		}

		private void CloseWindow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CloseWindow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			Close();
		}

		private void LampTest_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void LampTest_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
#if IOI_LAMPTEST_MODEL // the lamp test window, test types and OutTestConfig store of another program
			InputAdapter inputAdapter = inDataGrid.SelectedItem as InputAdapter;
			if (inputAdapter == null)
			{
				return;
			}
			List<OutTestConfig> outTestConfigList = OutTestConfig.GetOutTestConfigList(m_ParentItem.ConnectEntry);
			// Input without a running test gets interface ID 0.
			OutTestConfig outTestConfig = outTestConfigList.FirstOrDefault((OutTestConfig s) => s.Input == inputAdapter.WelvirelIn);
			int interfaceID = ((outTestConfig != null) ? outTestConfig.interfaceID : 0);
			Welvirel4000LampTestWindow lampTestWindow = new Welvirel4000LampTestWindow(Application.Current.MainWindow.Icon, interfaceID);
			// Modal; Result is read only after the dialog closes.
			lampTestWindow.ShowDialog();
			if (lampTestWindow.Result == LampTestResult.Start)
			{
				LampTestTyp lampTestTyp = lampTestWindow.GetLampTestTyp();
				OutTestConfig.AddOutTestConfig(m_ParentItem.ConnectEntry, inputAdapter.WelvirelIn, lampTestTyp, LampTestAusgang.LAMPTEST_IN_EINGANG, wait: false);
				// After the test config is changed, every row is rebuilt from the current config
				// list. An input that is under test hides its button and shows its interface; all
				// other inputs are reset.
				foreach (InputAdapter item in m_InputAdapterList)
				{
					item.ShowLampTestButton = true;
					item.InterfaceText = "";
					outTestConfigList = OutTestConfig.GetOutTestConfigList(m_ParentItem.ConnectEntry);
					foreach (OutTestConfig config in outTestConfigList)
					{
						if (config.Input == item.WelvirelIn)
						{
							item.ShowLampTestButton = false;
							item.InterfaceText = config.strInterface;
						}
					}
				}
			}
			else if (lampTestWindow.Result == LampTestResult.Stop)
			{
				// Stop sends LAMP_AUS for the input instead of removing its config entry.
				OutTestConfig.AddOutTestConfig(m_ParentItem.ConnectEntry, inputAdapter.WelvirelIn, LampTestTyp.LAMP_AUS, LampTestAusgang.LAMPTEST_IN_EINGANG, wait: false);
				foreach (InputAdapter item in m_InputAdapterList)
				{
					item.ShowLampTestButton = true;
					item.InterfaceText = "";
					outTestConfigList = OutTestConfig.GetOutTestConfigList(m_ParentItem.ConnectEntry);
					foreach (OutTestConfig config in outTestConfigList)
					{
						if (config.Input == item.WelvirelIn)
						{
							item.ShowLampTestButton = false;
							item.InterfaceText = config.strInterface;
						}
					}
				}
			}
#endif
		}

		private void LedTest_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			// Disabled when offline or while any task in the task manager's list reports
			// IsTerminated.
			e.CanExecute = m_GlobalViewItem.IsConnected() && !m_TaskManager.Tasks.Any((SOLRETECTask x) => x.TaskDone);
		}
	}
}
