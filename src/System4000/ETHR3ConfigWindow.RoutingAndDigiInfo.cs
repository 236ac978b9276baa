using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace System4000 {
    public partial class ETHR3ConfigWindow {
        private GlobalViewHelpClass.RoutingInfo m_routingInfo;

        /// <summary>
        /// The router the module sits behind (GlobalViewHelpClass.GetRoutingInfo), as KDFWindow
        /// addresses it: with routing active the pointer list, the service commands and the reads
        /// go to the router's address (ActSendDevAdr) and name the module's address as the routed one.
        /// </summary>
        private GlobalViewHelpClass.RoutingInfo RoutingInfo {
            get { return m_routingInfo ?? (m_routingInfo = GlobalViewHelpClass.GetRoutingInfo(m_GlobalViewItem)); }
        }

        private byte ActSendDevAdr {
            get { return RoutingInfo.IsActive ? RoutingInfo.TargetItem.DevAdr : m_GlobalViewItem.DevAdr; }
        }

        /// <summary>
        /// A read behind a router goes as KDFWindow's OnRecordSent routes one: a ROUTING record to
        /// the router whose data carry the module's address and 32 in front of the four size bytes.
        /// A direct read is left as it is.
        /// </summary>
        private void RouteRead(SOLRETEC.SOLRETEC_Record _read) {
            if (!RoutingInfo.IsActive)
                return;
            _read.RecordType = SOLRETEC.SOLRETEC_RecordType.ROUTING;
            _read.DeviceAddress = ActSendDevAdr;
            _read.Data = new byte[] { m_GlobalViewItem.DevAdr, 32 }.Concat(_read.Data.Skip(_read.Data.Length - 4)).ToArray();
        }

        /// <summary>
        /// The device commands need the Sio and the pointer list of the last read, and wait while
        /// another operation or a reload runs.
        /// </summary>
        private bool IsCommandAvailable() {
            return !IsBusy && !isReloading && m_Sio != null && DigiInfoResult != null && DigiInfoResult.PointerList != null;
        }

        /// <summary>
        /// A certificate can only be deleted while the customer area holds data.
        /// </summary>
        private void CaCert_Delete_Command_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = IsCommandAvailable() && DigiInfoResult.HasKdf;
        }

        /// <summary>
        /// Shows generation, version and message of the last read and re-queries the commands.
        /// True when the module answered as CALROVAN, so the read chain may go on.
        /// </summary>
        private bool UpdateDigiInfoView() {
            DigiInfoResultClass _r = DigiInfoResult;
            string _text = _r == null ? string.Empty
                : string.Join(Environment.NewLine, new[] { _r.GenerationString, _r.VersionString, _r.Message }.Where(_s => !string.IsNullOrEmpty(_s)));
            Dispatcher.Invoke(new Action(() => txt_Version.Text = _text));
            CommandManager.InvalidateRequerySuggested();
            return _r != null && _r.IsCalrovan;
        }

        /// <summary>
        /// Last step of the info read: without data the customer area counts as empty; the view is
        /// updated and communication is stopped.
        /// </summary>
        private void OnCustomerDataRead(byte[] _customerData) {
            if (_customerData == null && DigiInfoResult != null) {
                DigiInfoResult.HasKdf = false;
            }
            UpdateDigiInfoView();
            RequestStopSolretecCommAsync(idManager, m_Sio.SioNr, OnReadInfoStopSolretecComm);
        }

        /// <summary>
        /// The firmware file begins with its version header (CALROVAN_VersionsInfo). A file shorter
        /// than the header, or whose header names no identification, is no ETHR3 firmware.
        /// </summary>
        private static bool TryReadVersionsInfo(byte[] _data, out CALROVAN_VersionsInfo _versionsInfo) {
            _versionsInfo = default(CALROVAN_VersionsInfo);
            int _size = Marshal.SizeOf(typeof(CALROVAN_VersionsInfo));
            if (_data == null || _data.Length < _size) {
                return false;
            }
            GCHandle _handle = GCHandle.Alloc(_data, GCHandleType.Pinned);
            try {
                _versionsInfo = (CALROVAN_VersionsInfo)Marshal.PtrToStructure(_handle.AddrOfPinnedObject(), typeof(CALROVAN_VersionsInfo));
            } finally {
                _handle.Free();
            }
            return !string.IsNullOrWhiteSpace(_versionsInfo.identification);
        }

        /// <summary>
        /// The device list keeps its subscribers, so the window leaves it when it closes.
        /// </summary>
        private void ETHR3ConfigWindow_Closing(object sender, CancelEventArgs e) {
            GlobalViewHelpClass.CheckIfDeviceConnectEvent -= GlobalViewHelpClass_CheckIfDeviceConnectEvent;
        }
    }
}
