using Microsoft.Win32;
using SOLRETEC;
using Singletons;
using SYLELIA;
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace System4000
{
	public partial class KDFWindow
	{
		/// <summary>
		/// Writes the device's configuration to a file the import reads back: the checks of
		/// ExportKdfToHDD first, then the image as Settings2 composes it, little-endian as the
		/// import and the upload use it.
		/// </summary>
		private void btExportHddKDF_Click(object sender, RoutedEventArgs e)
		{
			this.ShowMessageAndOutput("", Brushes.Black, false, false);
			string errorText;
			if (!KDFWindow.ExportKdfToHDD(this.m_GlobalViewItem, out errorText))
			{
				this.ShowMessageAndOutput(errorText, Brushes.Red, true, false);
				return;
			}
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = Strings.KDFExportTitle;
			saveFileDialog.Filter = Strings.KDFFileFilter + ResourceStrings.Get(139396);
			if (saveFileDialog.ShowDialog().GetValueOrDefault())
			{
				File.WriteAllBytes(saveFileDialog.FileName, Settings2.GetInstance().Serialize(this.m_GlobalViewItem.KDFContent, EndianBitConverter.Little));
				this.ExportPopup.IsOpen = true;
				this.m_popUpTimer.Start();
				KDFWindow.CreateLogEntry(saveFileDialog.FileName);
			}
		}

		/// <summary>
		/// Takes the device's current bus address for the transfers. Opened for an automatic read
		/// or write, the window starts that transfer once (wKDF_Loaded has already shown it as
		/// running; its end closes the window); otherwise the transfer buttons follow the
		/// connection, import and export stay available.
		/// </summary>
		private void RefreshView()
		{
			this.m_actDevAdr = this.m_GlobalViewItem.DevAdr;
			if (this.m_loadAutomatic == KDFWindow.LoadAutomaticState.READ_KDF)
			{
				if (!this.m_isKDFDownload)
				{
					this.btDownloadKDF_Click(this, null);
				}
			}
			else if (this.m_loadAutomatic == KDFWindow.LoadAutomaticState.Write_KDF)
			{
				// The automatic write goes to this device alone: the button's hand-over to the
				// upload over all selected devices would open this window again for each of them.
				if (!this.m_isKDFUpload)
				{
					this.OpationsNumber = 0;
					this.m_isKDFUpload = true;
					this.UploadDeviceKDF(this.m_GlobalViewItem);
				}
			}
			else
			{
				bool connected = this.m_GlobalViewItem.IsConnected();
				this.EnableButtons(connected, connected, true, true);
			}
		}

		/// <summary>
		/// The window's texts from the Language resources; a text the resources do not hold reads
		/// as its key.
		/// </summary>
		private static class Strings
		{
			private static string Text(string key)
			{
				return global::System4000.Properties.Language._(key);
			}

			public static string KDFImportTitle => Text(nameof(KDFImportTitle));
			public static string KDFExportTitle => Text(nameof(KDFExportTitle));
			public static string KDFFileFilter => Text(nameof(KDFFileFilter));
			public static string Msg_DeviceIsConnected => Text(nameof(Msg_DeviceIsConnected));
			public static string Msg_PointToDeviceDirect => Text(nameof(Msg_PointToDeviceDirect));
			public static string Msg_ExecuteOpertionFor => Text(nameof(Msg_ExecuteOpertionFor));
			public static string Window_KDF => Text(nameof(Window_KDF));
			public static string Master_Caption => Text(nameof(Master_Caption));
			public static string Slave_Caption => Text(nameof(Slave_Caption));
			public static string KDFData_TextDeviceOrProtUnsupport => Text(nameof(KDFData_TextDeviceOrProtUnsupport));
			public static string KDFData_TextWrongHeader => Text(nameof(KDFData_TextWrongHeader));
			public static string KDFDownloadFailed => Text(nameof(KDFDownloadFailed));
			public static string KDFDownloadRetry => Text(nameof(KDFDownloadRetry));
			public static string MessageBox_Caption => Text(nameof(MessageBox_Caption));
			public static string NoConnection => Text(nameof(NoConnection));
			public static string KDFUploadFailed => Text(nameof(KDFUploadFailed));
		}

		/// <summary>
		/// Writes the item's configuration to the device: the pointer list names the KDF area,
		/// the image (Settings2, little-endian as the download reads it) goes there in write
		/// records, FinishUpload ends it.
		/// </summary>
		private void UploadDeviceKDF(GlobalViewItem _device)
		{
			DownloadContext context = new DownloadContext();
			context.Owner = this;
			context.SelectedItem = _device;
			string errorText;
			if (CommonClass.CheckKdfDownloadPossible(context.SelectedItem, this, out errorText))
			{
				DownloadHandlers handlers = new DownloadHandlers();
				handlers.Context = context;
				handlers.IsUpload = true;
				this.ShowMessageAndOutput("", Brushes.Black, false, false);
				this.EnableButtons(false, false, false, false);
				this.ShowConnectionBtn(Visibility.Hidden, Visibility.Visible);
				handlers.WriteBlockHandler = new EventHandler(handlers.OnWriteBlock);
				handlers.FinishHandler = new EventHandler(handlers.OnFinish);
				handlers.CancelHandler = new EventHandler(handlers.OnCancel);
				this.m_manager.AddTask(new PointerListReader(this.ActSendDevAdr, new EventHandler(handlers.OnStart), false, this.m_actDevAdr, this.m_routingInfo.IsActive, "WriteKdf"));
			}
			else
			{
				this.ShowMessageAndOutput(errorText, Brushes.Red, true, false);
				this.ShowConnectionBtn(Visibility.Visible, Visibility.Hidden);
				this.EnableButtons(true, true, true, true);
			}
		}

		/// <summary>
		/// The checks and steps of the KDF transfers in this program's terms.
		/// </summary>
		private static class CommonClass
		{
			/// <summary>
			/// A transfer needs the PC connected to the device network.
			/// </summary>
			public static bool CheckKdfDownloadPossible(GlobalViewItem _item, KDFWindow _owner, out string _errorText)
			{
				if (_item.IsConnected())
				{
					_errorText = "";
					return true;
				}
				_errorText = Strings.NoConnection;
				return false;
			}

			/// <summary>
			/// The header read becomes the current one of the header registry.
			/// </summary>
			public static void StoreFixHeader(FixHeaderClass _fixHeader)
			{
				if (!FixHeaderRegistry.GetInstance().Headers.Contains(_fixHeader))
				{
					FixHeaderRegistry.GetInstance().Headers.Clear();
					FixHeaderRegistry.GetInstance().Headers.Add(_fixHeader);
				}
			}

			/// <summary>
			/// The image read from the device, checked as the program writes it (Settings2.Serialize,
			/// the upload and the export): the header checksum and every record's checksum
			/// (HeaderPatcher.CheckImage). A check fails with the download's failure text, so the
			/// read is tried again.
			/// </summary>
			public static bool CheckQUAVIDEXHeader(GlobalViewHelpClass.QUAVIDEXHeader _header, byte[] _buffer, out string _errorText)
			{
				if (HeaderPatcher.CheckImage(_buffer))
				{
					_errorText = "";
					return true;
				}
				_errorText = Strings.KDFDownloadFailed;
				return false;
			}
		}

		private sealed partial class DownloadHandlers
		{
			/// <summary>
			/// Set for an upload: the pointer list starts the write instead of the read.
			/// </summary>
			public bool IsUpload;

			/// <summary>
			/// The KDF area the pointer list names (where the upload writes) and its memory; the
			/// reads of the download go there.
			/// </summary>
			public uint KdfAddress;
			public byte MemorySelector;

			/// <summary>
			/// Bytes the last read of the download asked for.
			/// </summary>
			public int ReadSize;

			/// <summary>
			/// The pointer list is read. An upload writes the image into the KDF area the pointer
			/// list names; a read starts there with the fixed part of the header, whose length
			/// HeaderPatcher.GetKDFLength gives (OnRecordSent goes on from it).
			/// </summary>
			internal void OnStart(object sender, EventArgs e)
			{
				KDFWindow owner = this.Context.Owner;
				SOLRETEC_Pointerlist pointerList = (sender as PointerListReader)?.PointerList;
				if (pointerList == null)
				{
					this.CancelHandler(sender, e);
					return;
				}
				if (this.IsUpload)
				{
					byte[] data = Settings2.GetInstance().Serialize(this.Context.SelectedItem.KDFContent, EndianBitConverter.Little);
					List<SOLRETEC_Record> records = SOLRETEC_Commands.RamWriteDataCommand(data, pointerList.KdfWriteAddress, owner.ActSendDevAdr, pointerList.MemorySelectorKdfWrite, c_KdfRecordSize);
					owner.m_manager.AddTask(new SOLRETECDataSender(owner.ActSendDevAdr, 0, this.WriteBlockHandler, "WriteKdf", records, SOLRETECTask.OperationMode.DeviceCentralModeNormal, true, false, owner.m_actDevAdr, owner.m_routingInfo.IsActive));
					return;
				}
				this.KdfAddress = pointerList.KdfWriteAddress;
				this.MemorySelector = pointerList.MemorySelectorKdfWrite;
				uint size;
				HeaderPatcher.GetKDFLength(new byte[0], out size);
				this.ReadSize = (int)size;
				owner.m_manager.AddTask(new SOLRETECDataSender(owner.ActSendDevAdr, 3000, this.RecordSentHandler, "ReadKdfLength", new List<SOLRETEC_Record> { this.ReadRecord(size) }, SOLRETECTask.OperationMode.DeviceCentralModeNormal, false, false, owner.m_actDevAdr, owner.m_routingInfo.IsActive));
			}

			/// <summary>
			/// The whole configuration has been read: it goes to OnHeaderReceived; no answer
			/// ends the read.
			/// </summary>
			internal void OnReadBlock(object sender, EventArgs e)
			{
				if ((sender as SOLRETECTask)?.ResponseData == null)
				{
					this.CancelHandler(sender, e);
					return;
				}
				this.HeaderReceivedHandler(sender, e);
			}

			/// <summary>
			/// The write records are acknowledged: the upload is finished, else it ends with its
			/// error.
			/// </summary>
			internal void OnWriteBlock(object sender, EventArgs e)
			{
				SOLRETECTask task = sender as SOLRETECTask;
				if (task != null && task.Result == SOLRETEC_NakType.SOLRETECError_OK)
				{
					this.FinishHandler(sender, e);
				}
				else
				{
					this.CancelHandler(sender, e);
				}
			}

			/// <summary>
			/// The upload went through: the item keeps the image it wrote (FinishUpload).
			/// </summary>
			internal void OnFinish(object sender, EventArgs e)
			{
				KDFWindow owner = this.Context.Owner;
				owner.ShowConnectionBtn(Visibility.Visible, Visibility.Hidden);
				owner.FinishUpload(this.Context.SelectedItem);
			}

			/// <summary>
			/// A transfer that got no pointer list or no answer ends with a message; the buttons
			/// come back.
			/// </summary>
			internal void OnCancel(object sender, EventArgs e)
			{
				KDFWindow owner = this.Context.Owner;
				owner.ShowMessageAndOutput(this.IsUpload ? Strings.KDFUploadFailed : Strings.KDFDownloadFailed, Brushes.Red, true, false);
				owner.ShowConnectionBtn(Visibility.Visible, Visibility.Hidden);
				owner.EnableButtons(true, true, true, true);
			}

			/// <summary>
			/// A read of _size bytes from the start of the configuration in the KDF area, built as
			/// OnRecordSent builds it (routed: device address and 32 in front of the size).
			/// </summary>
			private SOLRETEC_Record ReadRecord(uint _size)
			{
				KDFWindow owner = this.Context.Owner;
				SOLRETEC_Record record = new SOLRETEC_Record();
				record.Address = this.KdfAddress;
				record.MemorySelector = this.MemorySelector;
				record.DeviceAddress = owner.ActSendDevAdr;
				byte[] size = new byte[] { (byte)(_size >> 24), (byte)(_size >> 16), (byte)(_size >> 8), (byte)_size };
				if (owner.m_routingInfo.IsActive)
				{
					record.solretec_recordtype = SOLRETEC_RecordType.ROUTING;
					record.solretec_data = new byte[] { owner.m_actDevAdr, 32 }.Concat(size).ToArray();
				}
				else
				{
					record.solretec_recordtype = SOLRETEC_RecordType.READ;
					record.solretec_data = size;
				}
				return record;
			}
		}

		/// <summary>
		/// Bytes per write record of an upload: the block size the program's firmware records
		/// use by default (SOLRETEC_FirmwareFileBuilder).
		/// </summary>
		private const int c_KdfRecordSize = 64;
	}
}

namespace System4000
{
	public partial class GlobalViewItem
	{
		/// <summary>
		/// The PC is connected to the device network (ConnectedDevice), so the item's device can
		/// be reached.
		/// </summary>
		public bool IsConnected()
		{
			Connected_Device_Info info = System4000.Devices.ConnectedDevice.Instance.ActConnectedDevice;
			return info != null && info.IsConnect;
		}
	}

	public partial class GlobalView
	{
		/// <summary>
		/// The upload to every selected device: the view's KDF upload command.
		/// </summary>
		public void UploadDataIterative()
		{
			KDFUploadAny.Execute(null, this);
		}
	}

	public partial class GlobalViewHelpClass
	{
		/// <summary>
		/// Every item of the view draws itself again.
		/// </summary>
		public static void RefreshAllItems()
		{
			foreach (GlobalViewItem item in GlobalView.GetInstance().Children.OfType<GlobalViewItem>())
			{
				item.InvalidateVisual();
			}
		}
	}
}
