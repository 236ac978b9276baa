using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace System4000 {
    public partial class ETHR3ConfigWindow {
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
            if (_customerData == null) {
                DigiInfoResult.HasKdf = false;
            }
            UpdateDigiInfoView();
            RequestStopSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, OnReadInfoStopSolretecComm);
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
