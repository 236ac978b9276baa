using Microsoft.Win32;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SYLELIA.DotNetExtension;
using System4000.Logging;
using System4000.ServiceCommands;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für FeatureWindow.xaml
    /// </summary>
    public partial class FeatureWindow : Window, INotifyPropertyChanged
    {
        public const UInt32 c_HwidStartAdr = 0x0807_F800;
        public const UInt16 c_HwidKennung = 0x7F39;
        public const byte c_SendDeviceID = 0;

        readonly byte c_devAdr;
        public readonly SOLRETECTaskManager m_manager;

        public FeatureWindow(byte _devAdr)
        {
            this.InitializeComponent();
            this.c_devAdr = _devAdr;
            this.m_manager = new SOLRETECTaskManager();

            this.CommandBindings.Add(new CommandBinding(UploadFeatureFile_Command, UploadFeatureFile_Executed, UploadFeatureFile_Enabled));
            this.CommandBindings.Add(new CommandBinding(DownloadFeatureFile_Command, DownloadFeatureFile_Executed, DownloadFeatureFile_Enabled));

            // The event is static, so this handler keeps the window reachable until
            // CustomWindow_Closed unsubscribes it.
            GlobalViewHelpClass.CheckIfDeviceConnectEvent += this.GlobalViewHelpClass_CheckIfDeviceConnectEvent;

            // Runs after m_manager is created, because the task helpers work on this window and
            // its manager.
            this.EnableSOLRETECTasks();
        }

        public static RoutedCommand DownloadFeatureFile_Command = new RoutedCommand();
        public static RoutedCommand UploadFeatureFile_Command = new RoutedCommand();

        public event PropertyChangedEventHandler PropertyChanged;
        private string _firmwareInfo = null;
        private string _hardwareInfo = null;
        private string _info = null;
        /// <summary>
        /// Equal values are skipped, so the binding is notified only on real changes.
        /// </summary>
        public string Info { get => _info; set { if (_info == value) return; _info = value; this.OnPropertyChanged(nameof(Info)); } }

        private void UploadFeatureFile_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Upload is enabled only when GlobalView.GetInstance() exists, no task in m_manager is
            // unfinished and PC and device are connected. If GlobalView.GetInstance() is null, the
            // command stays disabled. CanExecute defaults to false, so every other path also
            // leaves it disabled.
            if (GlobalView.GetInstance().IsNotNull() && !this.m_manager.Tasks.Any(x => x.TaskDone == false))
            {
                if (GlobalView.GetInstance().globalViewHelpClass.PcAndDeviceAreConnect)
                {
                    e.CanExecute = true;
                }
            }
        }

        private void UploadFeatureFile_Executed(object _sender, ExecutedRoutedEventArgs _e)
        {
            try
            {

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Leonardo Feature (*.UPCFeature)|*.UPCFeature";
                // The dialog title shows the current date and time.
                ofd.Title = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();
                // Process ofd
                Nullable<bool> result = ofd.ShowDialog();

                // ShowDialog returns null or false on cancel. Only an explicit true queues the
                // upload.
                if (Nullable.Equals(result, true))
                {
                    EventHandler TaskFinishedEvent = this.TaskFinished;
                    this.m_manager.AddTask(new ServiceCommandInvoker(this.ActSendDevAdr, TaskFinishedEvent, "Feature Upload", ServiceCommand.Upload_SCMD, System.IO.File.ReadAllBytes(ofd.FileName), false, this.c_devAdr, this.m_routingInfo.IsActive));
                }
            }
            catch (System.Exception ex)
            {
                // A failure here is logged with the device address and shown in Info.
                Log.getInstance().UpdateLog($"UploadFeatureFile_Executed exception | {ex.Message} | {ex.InnerException}", Log.LogItems.GERÄTEMERKMALE);
#if TASK_STATUS_MODEL // another program's fixed status text after a failed task
                this.Info = Globals.PicturQuestions();
#else
                this.Info = ex.Message;
#endif
            }
        }
        
        private void DownloadFeatureFile_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Same rule as for upload. Both commands become available only together, when the
            // device is idle and connected.
            if (GlobalView.GetInstance().IsNotNull() && !this.m_manager.Tasks.Any(x => x.TaskDone == false))
            {
                if (GlobalView.GetInstance().globalViewHelpClass.PcAndDeviceAreConnect)
                {
                    e.CanExecute = true;
                }
            }
        }

        private void DownloadFeatureFile_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Clears the previous message before a new download starts.
            this.Info = "";
            System.Windows.Forms.FolderBrowserDialog folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            folderBrowserDialog.Description = "Bitte eine Folder auswählen?";
            
            System.Windows.Forms.DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                this.m_DownloadFolder = folderBrowserDialog.SelectedPath;
                this.m_FeatureHeader = null;
                EventHandler TaskFinishedEvent = this.TaskFinished;
                List<SOLRETEC.SOLRETEC_Record> records = new List<SOLRETEC.SOLRETEC_Record>();
                // The download starts with a header request to device c_SendDeviceID. Records sent
                // after it are addressed after this header.
                records.Add(FeatureWindow.GetFeatureHeader_Record(c_SendDeviceID));
                this.m_manager.AddTask(new SOLRETECDataSender(this.ActSendDevAdr, (int)SOLRETEC.SOLRETEC_CommandType.NotificationOrAcknowledgement_Feature_HeaderData_Command, TaskFinishedEvent, "Feature Download", records, SOLRETECTask.OperationMode.einzeln, false, false, this.c_devAdr, this.m_routingInfo.IsActive));
            }
        }

        /// <summary>
        /// Runs when the window loads and on every connect check. It queues an info task with an
        /// empty finish handler and shows the feature info text for c_devAdr.
        /// </summary>
        private void DeleteProgData()
        {
            Log.getInstance().UpdateLog($"DeleteProgData():setComputerAndReaderWidht:{this.c_devAdr}", Log.LogItems.GERÄTEMERKMALE);
            EventHandler TaskFinishedEvent = (sender, e) => { };
            this.m_manager.AddTask(new PointerListReader(this.ActSendDevAdr, TaskFinishedEvent, false, this.c_devAdr, this.m_routingInfo.IsActive, "Feature Info"));
            this.Info = string.Format(Globals.FeatureInfoText, this.c_devAdr);
        }

        public static SOLRETEC.SOLRETEC_Record GetFeatureHeader_Record(byte _sendDeviceID)
        {
            var record = new SOLRETEC.SOLRETEC_Record();
            record.Commando = SOLRETEC.SOLRETEC_RecordType.NotificationOrAcknowledgementRequired_Typ;
            record.Command = (byte)SOLRETEC.SOLRETEC_CommandType.NotificationOrAcknowledgement_Feature_HeaderData_Command;

            record.SourceDevice = UPCCommandsHelper.c_masterDatebusAddress;
            record.DestinationDevice = _sendDeviceID;
            record.Address = c_HwidStartAdr;

            // The header is all zeros except the byte after the count-of-bytes position.
            byte[] data = new byte[UPCCommandsHelper.EcCY_LXCRT_VIEW_HEADER_LÄNGE];

            data[UPCCommandsHelper.EcCY_LXCRT_VIEW_HEADER_COUNT_OF_BYTES_POS + 1] = 0x3A;

            record.Data = data;

            return record;
        }

        public static SOLRETEC.SOLRETEC_Record GetFeaturData_Record(byte _sendDeviceID, UInt16 _länge)
        {
            var record = new SOLRETEC.SOLRETEC_Record();
            record.Commando = SOLRETEC.SOLRETEC_RecordType.NotificationOrAcknowledgementRequired_Typ;
            record.Command = (byte)SOLRETEC.SOLRETEC_CommandType.NotificationOrAcknowledgement_Feature_HWData_Command;

            record.SourceDevice = UPCCommandsHelper.c_masterDatebusAddress;
            record.DestinationDevice = _sendDeviceID;
            // The data record is addressed directly after the header area, at c_HwidStartAdr plus
            // the header length.
            record.Address = c_HwidStartAdr + UPCCommandsHelper.EcCY_LXCRT_VIEW_HEADER_LÄNGE;

            byte[] data = new byte[UPCCommandsHelper.c_tasksNumberOfBytes];

            // _länge is a UInt16, so the shifts by 24 and 16 always give 0. Only the low two bytes
            // carry the length, stored high byte first. Example: 0x0123 becomes 0x00, 0x00, 0x01,
            // 0x23.
            data[UPCCommandsHelper.EcCY_LXCRT_VIEW_P1_POS] = (byte)(_länge >> 24);
            data[UPCCommandsHelper.EcCY_LXCRT_VIEW_P1_POS + 1] = (byte)(_länge >> 16);
            data[UPCCommandsHelper.EcCY_LXCRT_VIEW_P2_POS + 1] = (byte)(_länge >> 8);
            data[UPCCommandsHelper.EcCY_LXCRT_VIEW_P2_POS + 2] = (byte)_länge;

            record.Data = data;
            return record;
        }

        public static bool CheckFeatureHeader(byte[] _data)
        {
            // A header is accepted only if it is exactly 7 bytes long and carries the identifier
            // c_HwidKennung.
            if (_data != null && _data.Length == 7)
            { 
                // BitConverter reads in machine byte order, which is little-endian on the x86
                // hosts this runs on. So the low byte of the identifier comes first in _data.
                UInt16 _designKennung = BitConverter.ToUInt16(_data, UPCCommandsHelper.EcCY_LXCRT_VIEW_HEADER_VIEW_KENNUNG_POS);
                if (_designKennung == c_HwidKennung)
                {
                    return true;
                }
                else
                {
                    Log.getInstance().UpdateLog($"Datensatz Kennung Not Vaild {_designKennung:X4} <> {FeatureWindow.c_HwidKennung:X4}", Log.LogItems.GERÄTEMERKMALE | Log.LogItems.ERROR);
                    return false;
                }
            }
            else
            {
                Log.getInstance().UpdateLog("Kein Datensatz Kopf Records", Log.LogItems.GERÄTEMERKMALE | Log.LogItems.ERROR);
                return false;
            }
        }

        public static bool CheckFeatureData(byte[] _data)
        {
            if (_data == null)
                return false;

            // A match with featureEnd or with featureError both return true. Only the error case
            // is logged. Any other content returns false and logs its last byte.
            if (Enumerable.SequenceEqual(UPCCommandsHelper.featureEnd, _data))
                return true;

            else if (Enumerable.SequenceEqual(UPCCommandsHelper.featureError, _data))
            {
                Log.getInstance().UpdateLog($"Datensatz Vorhanden Feature Error: {_data.Last()}", Log.LogItems.GERÄTEMERKMALE | Log.LogItems.ERROR);
                return true;
            }
            else
            {
                Log.getInstance().UpdateLog($"Datensatz Muss Kopiert werden  {_data.Last():X2}", Log.LogItems.GERÄTEMERKMALE | Log.LogItems.ERROR);
                return false;
            }
        }

        private void CustomWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.DeleteProgData();
        }

        private void GlobalViewHelpClass_CheckIfDeviceConnectEvent(object sender, EventArgs e)
        {
            this.DeleteProgData();
        }

        private void SetBtEnabled(bool bt)
        {
            this.btDownload.IsEnabled = bt;
            this.btUpload.IsEnabled = bt;
        }

        private void btClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void CustomWindow_Closed(object sender, EventArgs e)
        {
            // Pending tasks are cleared when the window closes, so none are left queued after it
            // is gone.
            this.m_manager.CancelAll();
            GlobalViewHelpClass.CheckIfDeviceConnectEvent -= this.GlobalViewHelpClass_CheckIfDeviceConnectEvent;
        }
    }
}
