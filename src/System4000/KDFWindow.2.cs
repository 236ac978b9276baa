using Microsoft.Win32;
using Singletons;
using SYLELIA;
using System.IO;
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
				if (!this.m_isKDFUpload)
				{
					this.btUploadKDF_Click(this, null);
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
				string text = global::System4000.Properties.Language.ResourceManager.GetString(key, global::System4000.Properties.Language.Culture);
				return string.IsNullOrEmpty(text) ? key : text;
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
		}
	}
}
