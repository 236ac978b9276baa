using SOLRETEC;
using SYLELIA;
using SYLELIA.System4000;
using Microsoft.Win32;
using Singletons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System4000.Logging;
using System4000.Properties;

namespace System4000
{
	public partial class KDFWindow : Window
	{
		public SOLRETECTaskManager m_manager;

		private byte m_actDevAdr;

		private readonly DispatcherTimer m_popUpTimer;

		private KDFWindow.LoadAutomaticState m_loadAutomatic;

		private bool m_uploadDone;

		private byte OpationsNumber;

		private GlobalViewHelpClass.RoutingInfo m_routingInfo;

		private int Numberofgvis;

		public bool m_CancelEverythingByUser;

		private const byte c_Popup_MaxOpenTimer = 2;

		public static uint c_DUALBAUDRATE = 115200u;

		public KDFWindow(GlobalViewItem _globalViewItem, KDFWindow.LoadAutomaticState _loadAutomatic, int _numberOfGvis)
		{
			this.m_CancelEverythingByUser = false;
			this.InitializeComponent();
			this.Numberofgvis = _numberOfGvis;
			this.m_manager = new SOLRETECTaskManager();
			this.m_manager.m_SOLRETECManagerLog += this.m_manager_m_SOLRETECManagerLog;
			this.m_manager.m_SOLRETECManagerProgress += this.m_manager_m_SOLRETECManagerProgress;
			DispatcherTimer dispatcherTimer = new DispatcherTimer();
			// Each result popup stays open for 5 seconds. The tick closes all four popups
			// together.
			dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 5);
			this.m_popUpTimer = dispatcherTimer;
			this.m_popUpTimer.Tick += this.m_popUpTimer_Tick;
			this.m_GlobalViewItem = _globalViewItem;
			this.m_GlobalViewHelpClass = GlobalView.GetInstance().globalViewHelpClass;
			GlobalViewHelpClass.CheckIfDeviceConnectEvent += this.GlobalViewHelpClass_CheckIfDeviceConnectEvent;
			this.DataContext = this;
			this.m_loadAutomatic = _loadAutomatic;
			this.m_isKDFDownload = false;
			this.m_isKDFUpload = false;
			this.m_routingInfo = GlobalViewHelpClass.GetRoutingInfo(_globalViewItem);
			if (this.m_routingInfo.HasMessage)
			{
				this.ShowMessageAndOutput(this.m_routingInfo.Message, Brushes.Red, true, false);
			}
		}

		public GlobalViewItem m_GlobalViewItem { get; protected set; }

		private GlobalViewHelpClass m_GlobalViewHelpClass { get; set; }

		public bool m_isKdfUpdate { get; set; }

		private bool m_isKDFDownload { get; set; }

		private bool m_isKDFUpload { get; set; }

		public byte ActSendDevAdr
		{
			get
			{
				if (this.m_GlobalViewItem.IsConnected())
				{
					// With active routing, requests go to the routing target's bus address instead
					// of this device's own address.
					return this.m_routingInfo.IsActive ? this.m_routingInfo.TargetItem.DevAdr : this.m_actDevAdr;
				}
				// 0 is returned whenever the device is not connected, and tasks created then are
				// addressed to 0.
				return 0;
			}
		}

		private void m_popUpTimer_Tick(object sender, EventArgs e)
		{
			this.m_popUpTimer.Stop();
			// The buttons are only re-enabled or disabled when the active device address is above
			// 2. At 2 or below they keep their current state.
			if (this.m_actDevAdr > c_Popup_MaxOpenTimer)
			{
				if (this.m_GlobalViewItem.IsConnected())
				{
					this.EnableButtons(true, true, true, true);
				}
				else
				{
					this.EnableButtons(false, false, false, false);
				}
			}
			this.ShowConnectionBtn(Visibility.Visible, Visibility.Hidden);
			this.UploadPopup.IsOpen = false;
			this.ExportPopup.IsOpen = false;
			this.ImportPopup.IsOpen = false;
			this.DownloadPopup.IsOpen = false;
			if (this.m_isKDFDownload)
			{
				this.m_isKDFDownload = false;
#if SMD_FBF_MODEL // the relinking of SMD masters and slaves after a read belongs to another program's device model (view model, COM ports, SMD EasyDrive); this program has none of it
				GlobalView view = GlobalView.GetInstance();
				view.globalViewHelpClass.StopDataAfterLogin(this.m_GlobalViewItem);
				List<GlobalViewItem> items = view.GetDevices(false).Where((GlobalViewItem t) => t.IsSelected).ToList<GlobalViewItem>();
				if (items.Any<GlobalViewItem>())
				{
					if (items.First<GlobalViewItem>().IsSelected)
					{
						// The devices that qualify are the ones whose port matches the port the
						// first selected device is connected through.
						List<GlobalViewItem> list = view.Children.OfType<GlobalViewItem>().Where((GlobalViewItem t) => string.Equals(t.ComPortName, items.First<GlobalViewItem>().ConnectedComPortName)).ToList<GlobalViewItem>();
						if (list.Any<GlobalViewItem>())
						{
							MessageBoxSystem4000 messageBoxSystem = new MessageBoxSystem4000();
							messageBoxSystem.ShowMasterButton = true;
							messageBoxSystem.ShowSlaveButton = true;
							messageBoxSystem.Message = Strings.Msg_DeviceIsConnected + Strings.Msg_PointToDeviceDirect;
							messageBoxSystem.Caption = Strings.Msg_ExecuteOpertionFor;
							messageBoxSystem.Owner = Window.GetWindow(this);
							messageBoxSystem.ShowDialog();
							if (messageBoxSystem.Result == MessageBoxResult.OK)
							{
								view.ViewModel.SelectedMaster = list.First<GlobalViewItem>();
								if (view.GetConnectedDevices(false).Any<GlobalViewItem>())
								{
									// Slave addresses are reset and open connections are closed
									// before the new master's links are built.
									this.m_GlobalViewHelpClass.ResetSlaveAddresses();
									view.CloseAllConnection(false, false);
								}
								List<GlobalViewItem> smdMasters = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where((GlobalViewItem t) => t.IsSMDEasyDriveMaster).ToList<GlobalViewItem>();
								List<GlobalViewItem> smdDevices = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where((GlobalViewItem t) => t.ExProtocoll == GlobalViewItem.EXTPROT_ENUM.SMD).Reverse<GlobalViewItem>().ToList<GlobalViewItem>();
								if (smdMasters.Any<GlobalViewItem>())
								{
									foreach (GlobalViewItem smdMaster in smdMasters)
									{
										// The break links only the first still-unlinked SMD device
										// to each master. A master therefore gets at most one
										// slave per pass, and the reversed list makes the last SMD
										// item in Children order the first candidate.
										foreach (GlobalViewItem smdSlave in smdDevices.Where((GlobalViewItem t) => !t.IsLinked))
										{
											GlobalView.GetInstance().LinkDevices(smdSlave, smdMaster, LinkerTypEnum.Busmaster, LinkerTypEnum.NONE, Link.c_DefaultLinkColor);
											break;
										}
									}
								}
								this.Close();
							}
						}
					}
				}
#endif
			}
			else if (this.m_isKDFUpload)
			{
				this.m_isKDFUpload = false;
				this.m_isKdfUpdate = false;
			}
		}

		private void wKDF_Loaded(object sender, RoutedEventArgs e)
		{
			string title;
			if (!this.m_routingInfo.IsActive)
			{
				title = string.Format(Strings.Window_KDF + " - " + Strings.Master_Caption, this.m_GlobalViewItem.DevAdr);
			}
			else
			{
				string[] parts = new string[5];
				parts[0] = Strings.Window_KDF;
				parts[1] = " - ";
				parts[2] = Strings.Master_Caption;
				parts[3] = ResourceStrings.Get(7548);
				parts[4] = Strings.Slave_Caption;
				// The routed title takes the target's bus address as the first placeholder and
				// this device's address as the second.
				title = string.Format(string.Concat(parts), this.m_routingInfo.TargetItem.DevAdr, this.m_GlobalViewItem.DevAdr);
			}
			this.Title = title;
			this.m_GlobalViewItem.KdfWindowOpen = true;
			KDFWindow.LoadAutomaticState loadAutomaticState = this.m_loadAutomatic;
			if (loadAutomaticState != KDFWindow.LoadAutomaticState.NONE)
			{
				// The unsigned subtraction folds two checks into one. READ_KDF minus READ_KDF is 0
				// and Write_KDF minus READ_KDF is 1, so both pass the "<= 1" test. NONE is handled
				// by the else branch, and any value below READ_KDF would wrap to a large number
				// and fail.
				if ((uint)(loadAutomaticState - KDFWindow.LoadAutomaticState.READ_KDF) <= 1u)
				{
					this.EnableButtons(false, false, false, false);
					this.ShowConnectionBtn(Visibility.Hidden, Visibility.Visible);
					this.RefreshView();
				}
			}
			else
			{
				this.RefreshView();
			}
		}

		private void btCancel_Click(object sender, RoutedEventArgs e)
		{
			this.SOLRETECManagerStop(false);
		}

		private void btCancelALL_Click(object sender, RoutedEventArgs e)
		{
			// The flag tells callers outside this window that the user aborted the whole batch,
			// not just this device.
			this.m_CancelEverythingByUser = true;
			this.m_manager.CancelAll();
			// Queued tasks are dropped so that nothing else starts after the stop.
			this.m_manager.Tasks.Clear();
			this.ProgressBar.pgr_KdfProgress.Value = 0.0;
			this.ShowConnectionBtn(Visibility.Visible, Visibility.Hidden);
			this.EnableButtons(true, true, true, true);
			this.Close();
		}

		private void btClose_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private void GlobalViewHelpClass_CheckIfDeviceConnectEvent(object sender, EventArgs e)
		{
			this.RefreshView();
		}

		private void btDownloadKDF_Click(object sender, RoutedEventArgs e)
		{
			this.OpationsNumber = 0;
			this.m_isKDFDownload = true;
			this.DownloadDeviceKDF(this.m_GlobalViewItem);
		}

		private void btUploadKDF_Click(object sender, RoutedEventArgs e)
		{
			this.OpationsNumber = 0;
			this.m_isKDFUpload = true;
#if SMD_FBF_MODEL // master list of another program; the list was not used further
			List<GlobalViewItem> listMasterItems = GlobalViewHelpClass.ListMasterItems;
			listMasterItems.Remove(this.m_GlobalViewItem);
#endif
			GlobalView view = GlobalView.GetInstance();
			// When this device is part of a multi-selection, the window closes and the upload is
			// handed to the iterative upload over all selected items.
			bool flag = GlobalView.GetSelectedItems(view, false).Contains(this.m_GlobalViewItem) && GlobalView.GetSelectedItems(view, false).Count > 1;
			if (flag)
			{
				this.Close();
				GlobalView.GetInstance().UploadDataIterative();
			}
			else
			{
				this.UploadDeviceKDF(this.m_GlobalViewItem);
			}
		}

		private void btImportKDF_Click(object sender, RoutedEventArgs e)
		{
			this.ShowMessageAndOutput("", Brushes.Black, false, false);
			if (MessageDialogs.ShowConfirmation())
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Title = Strings.KDFImportTitle;
				openFileDialog.Filter = Strings.KDFFileFilter + ResourceStrings.Get(139396);
				bool? flag2 = openFileDialog.ShowDialog();
				if (flag2.GetValueOrDefault())
				{
					// Only the first selected file is read, and it is read whole into memory.
					FileStream fileStream = File.Open(openFileDialog.FileNames[0], FileMode.Open, FileAccess.Read);
					byte[] bufferData = new byte[fileStream.Length];
					int count = fileStream.Read(bufferData, 0, bufferData.Length);
					fileStream.Close();
					byte deviceBusAdr = this.m_GlobalViewItem.DevAdr;
					EndianBinaryReader reader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(bufferData, false), false);
					// The registry is cleared first so that it holds only the header being
					// imported.
					FixHeaderRegistry.GetInstance().Headers.Clear();
					FixHeaderClass fixHeaderClass = new FixHeaderClass();
					FixHeaderRegistry.GetInstance().Headers.Add(fixHeaderClass);
					fixHeaderClass.QUAVIDEXNewObjTextList.CollectionChanged += fixHeaderClass.QUAVIDEXNewObjTextList_CollectionChanged;
					fixHeaderClass.TKDIMTInList.CollectionChanged += fixHeaderClass.TKDIMTInList_CollectionChanged;
					if (HeaderPatcher.GetInstance().Analyze(reader, fixHeaderClass))
					{
						int fileBusAdr = 0;
						// The bus address stored in the file is remembered, then overwritten with
						// the device's current address. SMD sub-devices are re-addressed only when
						// the two differ. A file without dual entries counts as address 0.
						if (fixHeaderClass.QUAVIDEXDualList.Count > 0)
						{
							fileBusAdr = Convert.ToInt32(fixHeaderClass.QUAVIDEXDualList.First<QUAVIDEXDual>().BusAdr);
							fixHeaderClass.QUAVIDEXDualList.First<QUAVIDEXDual>().BusAdr = deviceBusAdr.ToString();
						}
						this.m_GlobalViewItem.KDFContent = fixHeaderClass;
#if SMD_FBF_MODEL // SMD sub-devices exist only in another program
						if (this.m_GlobalViewItem.ExProtocoll == GlobalViewItem.EXTPROT_ENUM.SMD)
						{
							if (this.m_GlobalViewItem.DevAdr != fileBusAdr)
							{
								this.m_GlobalViewItem.DeviceList.SetBusAdr(this.m_GlobalViewItem.DevAdr);
							}
						}
#endif
						this.ImportPopup.IsOpen = true;
						this.m_popUpTimer.Start();
						KDFWindow.UpdateAfterImportKDF(this.m_GlobalViewItem);
						CommonClass.StoreFixHeader(this.m_GlobalViewItem.KDFContent);
#if SMD_FBF_MODEL // device type, DIV, DIMT, TIMEH and holidays of another program's items
						CommonClass.UpdateDevice_DType_DIV_DIMT_TIMEH_DayHoliday_From_GV(this.m_GlobalViewItem);
#endif
						KDFWindow.CreateLogEntry(string.Format(ResourceStrings.Get(139425), this.m_GlobalViewItem.DevAdr));
					}
					else
					{
						this.ShowMessageAndOutput(Strings.KDFData_TextDeviceOrProtUnsupport, Brushes.Red, true, false);
					}
					fixHeaderClass.TKDIMTInList.CollectionChanged -= fixHeaderClass.TKDIMTInList_CollectionChanged;
				}
			}
		}

		/// <summary>
		/// The static connect event would keep this window referenced after it closes, so every
		/// handler is detached here. The manager is stopped first so that no task reports into a
		/// closed window.
		/// </summary>
		private void wKDF_Closing(object sender, CancelEventArgs e)
		{
			this.m_manager.CancelAll();
			this.m_GlobalViewItem.KdfWindowOpen = false;
			GlobalViewHelpClass.CheckIfDeviceConnectEvent -= this.GlobalViewHelpClass_CheckIfDeviceConnectEvent;
			this.m_manager.m_SOLRETECManagerLog -= this.m_manager_m_SOLRETECManagerLog;
			this.m_manager.m_SOLRETECManagerProgress -= this.m_manager_m_SOLRETECManagerProgress;
			this.m_popUpTimer.Tick -= this.m_popUpTimer_Tick;
		}

		/// <summary>
		/// Device types not listed here leave every flag untouched.
		/// </summary>
		private static void ResetMasterAndAllSlaveExtSpecialFlag(FBFDevice_t _deviceType, GlobalViewItem _device)
		{
			switch (_deviceType)
			{
#if SMD_FBF_MODEL // TROXY, SES, SE_Smart, MDV and SMD are device types of another program
			case FBFDevice_t.TROXY:
				KDFWindow.ResetMasterAndAllSlaveExtSpecialFlag((byte)GlobalViewItem.EXTPROT_ENUM.TROXY, _device);
				break;
			case FBFDevice_t.SES:
				KDFWindow.ResetMasterAndAllSlaveExtSpecialFlag((byte)GlobalViewItem.EXTPROT_ENUM.SES, _device);
				break;
			case FBFDevice_t.SE_Smart:
				KDFWindow.ResetMasterAndAllSlaveExtSpecialFlag((byte)GlobalViewItem.EXTPROT_ENUM.SE_Smart, _device);
				break;
			case FBFDevice_t.MDV:
				KDFWindow.ResetMasterAndAllSlaveExtSpecialFlag((byte)GlobalViewItem.EXTPROT_ENUM.MDV, _device);
				break;
			case FBFDevice_t.SMD:
				KDFWindow.ResetMasterAndAllSlaveExtSpecialFlag((byte)GlobalViewItem.EXTPROT_ENUM.SMD, _device);
				break;
#endif
			}
		}

		private void DownloadDeviceKDF(GlobalViewItem _device)
		{
			DownloadContext context = new DownloadContext();
			context.Owner = this;
			context.SelectedItem = _device;
			string errorText;
			if (CommonClass.CheckKdfDownloadPossible(context.SelectedItem, this, out errorText))
			{
				DownloadHandlers handlers = new DownloadHandlers();
				handlers.Context = context;
				// This counts attempts for the retry limit in OnHeaderReceived.
				this.OpationsNumber = (byte)(this.OpationsNumber + 1);
				this.ShowMessageAndOutput("", Brushes.Black, false, false);
				this.EnableButtons(false, false, false, false);
				handlers.ReceivedBytes = new List<byte>();
				handlers.HeaderReceivedHandler = new EventHandler(handlers.OnHeaderReceived);
				handlers.ReadBlockHandler = new EventHandler(handlers.OnReadBlock);
				handlers.RecordSentHandler = new EventHandler(handlers.OnRecordSent);
				handlers.WriteBlockHandler = new EventHandler(handlers.OnWriteBlock);
				handlers.FinishHandler = new EventHandler(handlers.OnFinish);
				handlers.CancelHandler = new EventHandler(handlers.OnCancel);
				EventHandler startHandler = new EventHandler(handlers.OnStart);
				// The start task is queued against ActSendDevAdr, which is 0 when the device is
				// disconnected.
				this.m_manager.AddTask(new PointerListReader(this.ActSendDevAdr, startHandler, false, this.m_actDevAdr, this.m_routingInfo.IsActive, ResourceStrings.Get(139727)));
			}
			else
			{
				// Formatting with no arguments leaves errorText unchanged, as long as it holds no
				// brace placeholders.
				this.ShowMessageAndOutput(string.Format(errorText, Array.Empty<object>()), Brushes.Red, true, false);
				this.ShowConnectionBtn(Visibility.Visible, Visibility.Hidden);
				this.EnableButtons(true, true, true, true);
			}
		}

		private void FinishUpload(GlobalViewItem _device)
		{
			// The stored KDF data is regenerated from the header before the header is marked
			// unmodified. Object tags are cleared after that.
			_device.KdfData = Settings2.GetInstance().Serialize(_device.KDFContent, EndianBitConverter.Little);
			_device.KDFContent.IsModified = false;
			// An automatic write closes the window instead of showing the upload popup.
			if (this.m_loadAutomatic == KDFWindow.LoadAutomaticState.Write_KDF)
			{
				this.Close();
			}
			else
			{
				this.UploadPopup.IsOpen = true;
				this.m_popUpTimer.Start();
			}
			for (int i = 0; i < this.m_GlobalViewItem.KDFContent.QUAVIDEXObjTextList.Count; i++)
			{
				this.m_GlobalViewItem.KDFContent.QUAVIDEXObjTextList[i].Tag = false;
			}
			GlobalViewHelpClass.RefreshAllItems();
			KDFWindow.CreateLogEntry(string.Format(ResourceStrings.Get(140029), this.m_GlobalViewItem.DevAdr));
		}

		private void EnableButtons(bool download, bool upload, bool import, bool export)
		{
			this.DownloadButton.IsEnabled = download;
			this.UploadButton.IsEnabled = upload;
			this.ImportButton.IsEnabled = import;
			this.ExportButton.IsEnabled = export;
		}

		private void ShowConnectionBtn(Visibility Enable, Visibility Disable)
		{
			this.CloseButton.Visibility = Enable;
			this.CancelButton.Visibility = Disable;
			// "Cancel all" is offered only during a running transfer, when more than one item is
			// being processed.
			bool flag = this.Numberofgvis > 1 && this.CancelButton.Visibility == Visibility.Visible;
			if (flag)
			{
				this.CancelAllButton.Visibility = Visibility.Visible;
			}
			else
			{
				this.CancelAllButton.Visibility = Visibility.Hidden;
			}
		}

		public static void UpdateAfterImportKDF(GlobalViewItem _globalViewItem)
		{
			// The first SIO entry decides the device type, so the fix header must contain at least
			// one entry. With none, the list indexer throws.
			KDFWindow.ResetMasterAndAllSlaveExtSpecialFlag(_globalViewItem.KDFContent.QUAVIDEXSioList[0].DeviceType, _globalViewItem);
#if SMD_FBF_MODEL // the connection, FCT and data-set steps of another program after an import
			CommonClass.SetActBusAdrForSubDevices(_globalViewItem);
			GlobalViewHelpClass.ShowTextboxForUserInputValues = false;
			GlobalViewHelpClass.IsUploadRunning = false;
			GlobalViewHelpClass.IsDownloadRunning = false;
			GlobalViewHelpClass.Do_CloseConnection();
			GlobalViewHelpClass.GetFCT(false, false);
			GlobalViewHelpClass.SetFctCommands(false);
			CommonClass.RefreshDevice(_globalViewItem);
			GlobalViewHelpClass.CreateDataset_Uplaod(_globalViewItem, false, false);
			GlobalViewHelpClass.ClearLinerAndFilterList(_globalViewItem);
			GlobalViewHelpClass.CloseAllConnectionWithClearBuffer(_globalViewItem);
			GlobalView.GetInstance().ViewModel.UpdateLinkColor(_globalViewItem);
#endif
		}

		/// <summary>
		/// The checks before an export. Those of the first version (FBF bus address, slave mode of
		/// the other masters, FCT commands) belong to another program's devices: this program's
		/// items export without a check.
		/// </summary>
		public static bool ExportKdfToHDD(GlobalViewItem _globalViewItem, out string errorText)
		{
#if SMD_FBF_MODEL // bus address, slave mode and FCT checks of another program's FBF devices
			bool flag = _globalViewItem.IsFBFDevice();
			if (flag)
			{
				CommonClass.SetBusAdressInBufferDependOnController(_globalViewItem);
			}
			GlobalViewHelpClass.HideUserInputTextbox(_globalViewItem);
			List<GlobalViewItem> listMasterItems = GlobalViewHelpClass.ListMasterItems;
			listMasterItems.Remove(_globalViewItem);
			string desc;
			// True from this check means a blocking condition exists.
			bool flag2 = CommonClass.CheckKDFSlaveMode(listMasterItems, out desc, false);
			if (flag2)
			{
				errorText = desc;
				return false;
			}
			CommonClass.SetFctCommands(_globalViewItem);
#endif
			errorText = "";
			return true;
		}

		private void ShowMessageAndOutput(string message, Brush color, bool showConfig, bool showPopup)
		{
			this.StatusText.Foreground = color;
			this.StatusText.Text = message;
			bool flag = showConfig;
			if (flag)
			{
				KDFWindow.CreateLogEntry(message);
			}
			bool flag2 = showPopup;
			if (flag2)
			{
				// The message box is modal and waits for the user to confirm.
				MessageBox.Show(message, Strings.MessageBox_Caption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
			}
		}

		private static void CreateLogEntry(string message)
		{
			Log.getInstance().UpdateLog(message, Log.LogItems.KDF);
		}

		private void SOLRETECManagerStop(bool enableTransfer = false)
		{
			this.m_manager.CancelAll();
			this.ProgressBar.pgr_KdfProgress.Value = 0.0;
			this.ShowConnectionBtn(Visibility.Visible, Visibility.Hidden);
			// Transfer buttons stay disabled unless asked otherwise, while import and export are
			// always re-enabled.
			this.EnableButtons(enableTransfer, enableTransfer, true, true);
		}

		private void m_manager_m_SOLRETECManagerLog(object sender, EventArgs e)
		{
			SOLRETECTask.LogEventArgs le = e as SOLRETECTask.LogEventArgs;
			bool flag = le == null;
			if (!flag)
			{
				// Log events are marshalled to the dispatcher because they update controls. A
				// level 3 entry also stops the manager.
				base.Dispatcher.BeginInvoke(new Action(delegate
				{
					switch (le.Level)
					{
					case SOLRETECTask.ErrorLevel.Level1:
						KDFWindow.CreateLogEntry(le.LogTxt);
						break;
					case SOLRETECTask.ErrorLevel.Level2:
						this.ShowMessageAndOutput(le.LogTxt, Brushes.Orange, true, false);
						break;
					case SOLRETECTask.ErrorLevel.Level3:
						this.ShowMessageAndOutput(le.LogTxt, Brushes.Red, true, false);
						this.SOLRETECManagerStop(false);
						break;
					}
				}), Array.Empty<object>());
			}
		}

		private void m_manager_m_SOLRETECManagerProgress(object sender, EventArgs e)
		{
			SOLRETECTaskManager.ProgressEventArgs pe = e as SOLRETECTaskManager.ProgressEventArgs;
			bool flag = pe == null;
			if (!flag)
			{
				// The progress handler writes controls directly, so it relies on being raised on
				// the dispatcher thread.
				this.ProgressBar.pgr_KdfProgress.Maximum = pe.AllProgress;
				this.ProgressBar.pgr_KdfProgress.Text = pe.Text;
				this.ProgressBar.pgr_KdfProgress.Value = pe.CurrentProgress;
				// Any non-zero state is treated as the connection having ended, and the close
				// button comes back.
				bool flag2 = pe.State > 0u;
				if (flag2)
				{
					this.ShowMessageAndOutput(Strings.NoConnection + " ", Brushes.Black, false, false);
					this.ShowMessageAndOutput("", Brushes.Black, false, false);
					this.ShowConnectionBtn(Visibility.Visible, Visibility.Hidden);
				}
			}
		}

		private sealed class DownloadContext
		{
			public KDFWindow Owner;

			public GlobalViewItem SelectedItem;
		}

		private sealed partial class DownloadHandlers
		{
			public List<byte> ReceivedBytes;

			public EventHandler HeaderReceivedHandler;

			public EventHandler ReadBlockHandler;

			public EventHandler RecordSentHandler;

			public EventHandler WriteBlockHandler;

			public EventHandler FinishHandler;

			public EventHandler CancelHandler;

			public DownloadContext Context;

			internal void OnHeaderReceived(object sender, EventArgs e)
			{
				// The sender must be the SOLRETECTask that produced the response.
				byte[] data = (sender as SOLRETECTask).ResponseData;
				if (data == null)
				{
					return;
				}
				// Response bytes accumulate across calls, and the whole buffer gathered so far is
				// parsed as the header.
				this.ReceivedBytes.AddRange(data.ToList<byte>());
				byte[] buffer = this.ReceivedBytes.ToArray();
				KDFWindow owner = this.Context.Owner;
				owner.ProgressBar.pgr_KdfProgress.Value = 0.0;
				string errorText;
				GlobalViewHelpClass.QUAVIDEXHeader header = SYLELIA.SyleliaUtils.Utils.buffer_to_struct<GlobalViewHelpClass.QUAVIDEXHeader>(buffer);
				if (CommonClass.CheckQUAVIDEXHeader(header, buffer, out errorText))
				{
					EndianBinaryReader reader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(buffer, false), false);
					FixHeaderRegistry.GetInstance().Headers.Clear();
					FixHeaderClass fixHeaderClass = new FixHeaderClass();
					FixHeaderRegistry.GetInstance().Headers.Add(fixHeaderClass);
					fixHeaderClass.QUAVIDEXNewObjTextList.CollectionChanged += fixHeaderClass.QUAVIDEXNewObjTextList_CollectionChanged;
					if (HeaderPatcher.GetInstance().Analyze(reader, fixHeaderClass))
					{
						// A header that parses but lacks the expected marker text is reported as a
						// wrong header and is not applied to the device. The cleanup steps below
						// still run.
						if (fixHeaderClass.HeaderText.Contains(ResourceStrings.Get(236197)))
						{
							this.Context.SelectedItem.KDFContent = fixHeaderClass;
#if SMD_FBF_MODEL // SMD sub-devices exist only in another program
							if (owner.m_GlobalViewItem.ExProtocoll == GlobalViewItem.EXTPROT_ENUM.SMD)
							{
								owner.m_GlobalViewItem.DeviceList.SetBusAdr(owner.m_GlobalViewItem.DevAdr);
							}
#endif
							KDFWindow.CreateLogEntry(string.Format(ResourceStrings.Get(236214), this.Context.SelectedItem.DevAdr));
							CommonClass.StoreFixHeader(fixHeaderClass);
#if SMD_FBF_MODEL
							CommonClass.UpdateDevice_DType_DIV_DIMT_TIMEH_DayHoliday_From_GV(owner.m_GlobalViewItem);
#endif
							this.Context.SelectedItem.KdfData = Settings2.GetInstance().Serialize(this.Context.SelectedItem.KDFContent, EndianBitConverter.Little);
						}
						else
						{
							owner.ShowMessageAndOutput(Strings.KDFData_TextWrongHeader, Brushes.Red, true, false);
						}
					}
#if SMD_FBF_MODEL // the connection, FCT and data-set steps of another program after a read
					GlobalViewHelpClass.ShowTextboxForUserInputValues = false;
					GlobalViewHelpClass.IsUploadRunning = false;
					GlobalViewHelpClass.IsDownloadRunning = false;
					GlobalViewHelpClass.Do_CloseConnection();
					GlobalViewHelpClass.GetFCT(false, false);
					GlobalViewHelpClass.SetFctCommands(false);
					CommonClass.RefreshDevice(owner.m_GlobalViewItem);
					GlobalViewHelpClass.CreateDataset_Uplaod(owner.m_GlobalViewItem, false, false);
					GlobalViewHelpClass.RefreshAllItems();
#endif
					GlobalView.GetInstance().UpdateLayout();
#if SMD_FBF_MODEL
					GlobalViewHelpClass.ClearLinerAndFilterList(owner.m_GlobalViewItem);
					CommonClass.SetActBusAdrForSubDevices(owner.m_GlobalViewItem);
					GlobalViewHelpClass.CloseAllConnectionWithClearBuffer(owner.m_GlobalViewItem);
					GlobalView.GetInstance().ViewModel.UpdateLinkColor(owner.m_GlobalViewItem);
					this.Context.SelectedItem.UpdateToolTip();
#endif
					// An automatic read closes the window right away. A manual read shows the
					// popup, and the timer closes it later.
					if (owner.m_loadAutomatic == KDFWindow.LoadAutomaticState.READ_KDF)
					{
						owner.Close();
					}
					else
					{
						owner.DownloadPopup.IsOpen = true;
						owner.m_popUpTimer.Start();
					}
				}
				else if (owner.OpationsNumber == 3)
				{
					owner.ShowMessageAndOutput(Strings.KDFDownloadFailed, Brushes.Red, true, false);
					owner.m_popUpTimer.Start();
				}
				else
				{
					owner.ShowMessageAndOutput(errorText, Brushes.Red, true, false);
					owner.ShowMessageAndOutput(Strings.KDFDownloadRetry, Brushes.Green, true, false);
					// The sleep blocks the thread raising this handler for half a second before
					// the read is queued again.
					Thread.Sleep(500);
					owner.DownloadDeviceKDF(this.Context.SelectedItem);
				}
			}

			internal void OnRecordSent(object sender, EventArgs e)
			{
				byte[] data = (sender as SOLRETECTask).ResponseData;
				// Only a response of the size the read asked for goes on. Anything else,
				// including null, is ignored silently.
				if (data == null || data.Length != this.ReadSize)
				{
					return;
				}
				KDFWindow owner = this.Context.Owner;
#if SMD_FBF_MODEL // FBF masters of another program
				if (this.Context.SelectedItem.IsFBFMaster())
				{
					owner.ProgressBar.pgr_KdfProgress.Value = 0.0;
				}
#endif
				// The start of the header read so far gives the size to read next from the start
				// of the KDF area (HeaderPatcher.GetKDFLength): the rest of the header, read again
				// into this handler, or, once the whole header is there, the whole configuration
				// for OnReadBlock.
				uint size;
				bool wholeHeader = HeaderPatcher.GetKDFLength(data, out size);
				this.ReadSize = (int)size;
				SOLRETEC_Record solreTec_Record = new SOLRETEC_Record();
				solreTec_Record.Address = this.KdfAddress;
				solreTec_Record.MemorySelector = this.MemorySelector;
				solreTec_Record.DeviceAddress = owner.ActSendDevAdr;
#if SMD_FBF_MODEL // the device description of another program's items
				solreTec_Record.startCommandRuntimeText = this.Context.SelectedItem.DeviceDescKDF.Text;
				solreTec_Record.IsUserVisible = this.Context.SelectedItem.DeviceDescKDF.IsUserVisible;
#endif
				if (owner.m_routingInfo.IsActive)
				{
					solreTec_Record.solretec_recordtype = SOLRETEC_RecordType.ROUTING;
					// A routed read carries the device address and the value 32 in front of the
					// size bytes. The size itself is written most significant byte first.
					byte[] array = new byte[6];
					array[0] = owner.m_actDevAdr;
					array[1] = 32;
					array[2] = (byte)(size >> 24);
					array[3] = (byte)(size >> 16);
					array[4] = (byte)(size >> 8);
					array[5] = (byte)size;
					solreTec_Record.solretec_data = array;
				}
				else
				{
					solreTec_Record.solretec_recordtype = SOLRETEC_RecordType.READ;
					byte[] array2 = new byte[4];
					array2[0] = (byte)(size >> 24);
					array2[1] = (byte)(size >> 16);
					array2[2] = (byte)(size >> 8);
					array2[3] = (byte)size;
					solreTec_Record.solretec_data = array2;
				}
				List<SOLRETEC_Record> list = new List<SOLRETEC_Record>();
				list.Add(solreTec_Record);
				owner.m_manager.AddTask(new SOLRETECDataSender(owner.ActSendDevAdr, 3000, wholeHeader ? this.ReadBlockHandler : this.RecordSentHandler, ResourceStrings.Get(236354), list, SOLRETECTask.OperationMode.DeviceCentralModeNormal, false, false, owner.m_actDevAdr, owner.m_routingInfo.IsActive));
			}
		}

		public enum LoadAutomaticState
		{
			NONE,
			READ_KDF,
			Write_KDF
		}
	}
}
