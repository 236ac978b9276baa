using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using SOLRETEC;
using SOLRETEC.FileOperations;

namespace System4000
{
    /// <summary>
    /// Firmware update of one device: the version it runs (its pointer list) beside a firmware
    /// file (the SOLRETEC records SOLRETEC_FirmwareFileBuilder writes for it), whose records go
    /// to the device.
    /// </summary>
    public partial class FirmwareWindow : Window
    {
        /// <summary>
        /// Whose version a row shows: the device's or the firmware file's.
        /// </summary>
        public enum FirmwareVersionMode
        {
            Device,
            File,
        }

        private readonly GlobalViewItem m_Item;
        private readonly SOLRETECTaskManager m_manager = new SOLRETECTaskManager();
        private List<SOLRETEC_Record> m_FileRecords;

        /// <summary>
        /// The router the item sits behind (GlobalViewHelpClass.GetRoutingInfo), as KDFWindow
        /// addresses it: with routing active every task goes to the router's address and names the
        /// item's own address as the routed one.
        /// </summary>
        private readonly GlobalViewHelpClass.RoutingInfo m_routingInfo;

        private byte ActSendDevAdr
        {
            get { return this.m_routingInfo.IsActive ? this.m_routingInfo.TargetItem.DevAdr : this.m_Item.DevAdr; }
        }

        public ObservableCollection<FirmwareVersion> Versions { get; } = new ObservableCollection<FirmwareVersion>();

        public FirmwareWindow(GlobalViewItem _item)
        {
            this.InitializeComponent();
            this.m_Item = _item;
            this.m_routingInfo = GlobalViewHelpClass.GetRoutingInfo(_item);
            this.DataContext = this;
            this.m_manager.m_SOLRETECManagerProgress += this.OnProgress;
            this.ReadDeviceVersion();
        }

        private void ReadDeviceVersion()
        {
            this.m_manager.AddTask(new PointerListReader(this.ActSendDevAdr, this.DeviceVersionRead, false, this.m_Item.DevAdr, this.m_routingInfo.IsActive, this.m_Item.DevName));
        }

        private void DeviceVersionRead(object sender, EventArgs e)
        {
            PointerListReader reader = (PointerListReader)sender;
            foreach (FirmwareVersion row in this.Versions.Where(row => row.FirmwareVersionMode == FirmwareVersionMode.Device).ToList())
                this.Versions.Remove(row);
            SOLRETEC_Pointerlist pointerList = reader.PointerList;
            if (pointerList == null)
            {
                this.infoBlock.Text = reader.Result.ToString();
                return;
            }
            FirmwareVersion version = new FirmwareVersion();
            version.RowHeader = FirmwareVersionMode.Device.ToString();
            version.FirmwareVersionMode = FirmwareVersionMode.Device;
            version.DeviceName = this.m_Item.DevName;
            version.DeviceVersionName = pointerList.DeviceIdentString;
            version.FW_VersionX = pointerList.SoftwareVersionAA;
            version.FW_VersionY = pointerList.SoftwareVersionBB;
            version.FW_VersionZ = pointerList.SoftwareVersionCC;
            version.FW_VersionR = pointerList.SoftwareVersionDD;
            this.Versions.Insert(0, version);
        }

        private void btOpen_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog(this) != true)
                return;
            this.m_FileRecords = SOLRETEC_Files.ReadFile(ofd.FileName);
            foreach (FirmwareVersion row in this.Versions.Where(row => row.FirmwareVersionMode == FirmwareVersionMode.File).ToList())
                this.Versions.Remove(row);
            this.updateButton.IsEnabled = this.m_FileRecords != null && this.m_FileRecords.Any();
            if (this.m_FileRecords == null)
            {
                this.infoBlock.Text = SOLRETEC_RecordBuildResult.RecordIntegrityError.ToString();
                return;
            }
            FirmwareVersion version = new FirmwareVersion();
            version.RowHeader = FirmwareVersionMode.File.ToString();
            version.FirmwareVersionMode = FirmwareVersionMode.File;
            version.DeviceName = Path.GetFileName(ofd.FileName);
            version.VersionsDate = File.GetLastWriteTime(ofd.FileName).ToString();
            this.Versions.Add(version);
        }

        /// <summary>
        /// The records of the file go to the device; the flash takes its time, so each record may
        /// take as long as an EEPROM write. Behind a router they go to the router: the file must
        /// then be one SOLRETEC_FirmwareFileBuilder built with routing (ROUTING records that carry
        /// the item's address), as the records are sent as the file holds them.
        /// </summary>
        private void btUpdate_Click(object sender, RoutedEventArgs e)
        {
            foreach (SOLRETEC_Record record in this.m_FileRecords)
                record.DeviceAddress = this.ActSendDevAdr;
            this.updateButton.IsEnabled = false;
            this.infoBlock.Text = string.Empty;
            this.m_manager.AddTask(new SOLRETECDataSender(this.ActSendDevAdr, SOLRETECTask.c_EMEMWaitTime, this.FirmwareWritten, this.Title, this.m_FileRecords,
                SOLRETECTask.OperationMode.Bootloader, true, true, this.m_Item.DevAdr, this.m_routingInfo.IsActive));
        }

        private void FirmwareWritten(object sender, EventArgs e)
        {
            SOLRETECTask task = (SOLRETECTask)sender;
            this.infoBlock.Text = task.Result.ToString();
            this.updateButton.IsEnabled = true;
            this.ReadDeviceVersion();
        }

        private void OnProgress(object sender, EventArgs e)
        {
            SOLRETECTaskManager.ProgressEventArgs progress = (SOLRETECTaskManager.ProgressEventArgs)e;
            this.Dispatcher.BeginInvoke(new Action(delegate
            {
                this.progressBar.Minimum = progress.Minimum;
                this.progressBar.Maximum = progress.Maximum;
                this.progressBar.Value = progress.Value;
            }));
        }

        private void btClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void CustomWindow_Closed(object sender, EventArgs e)
        {
            this.m_manager.CancelAll();
            this.m_manager.m_SOLRETECManagerProgress -= this.OnProgress;
        }
    }
}
