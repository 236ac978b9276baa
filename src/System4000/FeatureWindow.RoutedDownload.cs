using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace System4000
{
    public partial class FeatureWindow
    {
        /// <summary>
        /// The folder the download writes to, and the header the device answered with.
        /// </summary>
        private string m_DownloadFolder;
        private byte[] m_FeatureHeader;

        /// <summary>
        /// The router the item sits behind (GlobalViewHelpClass.GetRoutingInfo), as KDFWindow
        /// addresses it: with routing active the pointer list, the upload's service command and the
        /// download go to the router's address and name the item's address (c_devAdr) as the
        /// routed one.
        /// </summary>
        private GlobalViewHelpClass.RoutingInfo m_routingInfo = new GlobalViewHelpClass.RoutingInfo();

        private byte ActSendDevAdr
        {
            get { return this.m_routingInfo.IsActive ? this.m_routingInfo.TargetItem.DevAdr : this.c_devAdr; }
        }

        /// <summary>
        /// The features of a view item's device, reached through its router if it sits behind one.
        /// </summary>
        public FeatureWindow(GlobalViewItem _item) : this(_item.DevAdr)
        {
            this.m_routingInfo = GlobalViewHelpClass.GetRoutingInfo(_item);
        }

        /// <summary>
        /// The buttons are enabled only while no task of the window runs: the manager's progress
        /// and log tell of each task.
        /// </summary>
        private void EnableSOLRETECTasks()
        {
            EventHandler update = (sender, e) => this.Dispatcher.BeginInvoke(new Action(() => this.SetBtEnabled(!this.m_manager.TaskExists(task => task.TaskDone == false))));
            this.m_manager.m_SOLRETECManagerProgress += update;
            this.m_manager.m_SOLRETECManagerLog += update;
        }

        private void OnPropertyChanged(string _propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }

        /// <summary>
        /// End of a feature task: its result is shown. A download first gets the header; a valid
        /// one asks for the feature data of the length it gives, and data still to be copied goes
        /// into a feature file in the chosen folder.
        /// </summary>
        private void TaskFinished(object sender, EventArgs e)
        {
            SOLRETECTask task = (SOLRETECTask)sender;
            this.Info = task.m_Description_SOLRETECTask + ": " + task.Result;
            SOLRETECDataSender download = sender as SOLRETECDataSender;
            if (download == null || task.Result != SOLRETEC.SOLRETEC_NakType.SOLRETECError_OK)
                return;
            if (this.m_FeatureHeader == null)
            {
                if (!CheckFeatureHeader(download.Response))
                    return;
                this.m_FeatureHeader = download.Response;
                UInt16 länge = BitConverter.ToUInt16(download.Response, UPCCommandsHelper.EcCY_LXCRT_VIEW_HEADER_COUNT_OF_BYTES_POS);
                List<SOLRETEC.SOLRETEC_Record> records = new List<SOLRETEC.SOLRETEC_Record> { GetFeaturData_Record(c_SendDeviceID, länge) };
                this.m_manager.AddTask(new SOLRETECDataSender(download.m_DevAdr, 0, this.TaskFinished, "Feature Download", records, SOLRETECTask.OperationMode.einzeln, false, false, download.SepAdr, download.RoutingEnabled));
            }
            else if (!CheckFeatureData(download.Response))
            {
                File.WriteAllBytes(Path.Combine(this.m_DownloadFolder, this.c_devAdr + ".UPCFeature"), download.Response);
            }
        }
    }
}
